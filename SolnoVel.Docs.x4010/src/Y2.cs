namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// SHIPMENT ORIGIN– M / UC SS– MESSAGE TYPE NAME: BKGREQ
	/// </summary>
	public class Y2 : SolnoVel.DocumentSegment
	{
		
		public Y2() 
		{

			base.Name = "Y2";
		}

        /// <summary>
        /// NUMBER OF CONTAINERS
        /// </summary>

		public string NumberOfContainers
        {
			 get;
			 set;
        }

        /// <summary>
        /// CONTAINER TYPE REQUEST CODE
        /// </summary>

		public string ContainerTypeRequestCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// TYPE OF SERVICE CODE
        /// </summary>

		public string TypeOfServiceCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// EQUIPMENT TYPE
        /// </summary>

		public string EquipmentType
        {
			 get;
			 set;
        }

        /// <summary>
        /// TRANSPORTATION METHOD/TYPE CODE
        /// </summary>

		public string TransportationMethodTypeCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// INTERMODAL SERVICE CODE
        /// </summary>

		public string IntermodalServiceCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// STANDARD CARRIER ALPHA CODE (SCAC)
        /// </summary>

		public string StandardCarrierAlphaCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// CONTAINER TERMS CODE
        /// </summary>

		public string ContainerTermsCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// CONTAINER TERMS CODE QUALIFIER
        /// </summary>

		public string ContainerTermsCodeQualifier
        {
			 get;
			 set;
        }

        /// <summary>
        /// TOTAL STOPOFFS
        /// </summary>

		public string TotalStopoffs
        {
			 get;
			 set;
        }
        /// <summary>
        /// Writes the tag followed by ten values. NumberOfContainers and TotalStopoffs hold text,
        /// not numbers, so they are written exactly as assigned. ContainerTermsCode comes before
        /// its qualifier. This order must stay matched with the cases in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			








			base.Write(w);
			w.Values.Add("Y2");
			w.Values.Add(NumberOfContainers);
			w.Values.Add(ContainerTypeRequestCode);
			w.Values.Add(TypeOfServiceCode);
			w.Values.Add(EquipmentType);
			w.Values.Add(TransportationMethodTypeCode);
			w.Values.Add(IntermodalServiceCode);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(ContainerTermsCode);
			w.Values.Add(ContainerTermsCodeQualifier);
			w.Values.Add(TotalStopoffs);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// Element i maps to the (i + 1)th value after the tag. For example, index 7 is
			// ContainerTermsCode, index 8 is its qualifier and index 9 is TotalStopoffs. Elements
			// past index 9 are ignored. Missing ones leave their properties as they were.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   NumberOfContainers = GetValue(e);
						break;
					case 1:
					   ContainerTypeRequestCode = GetValue(e);
						break;
					case 2:
					   TypeOfServiceCode = GetValue(e);
						break;
					case 3:
					   EquipmentType = GetValue(e);
						break;
					case 4:
					   TransportationMethodTypeCode = GetValue(e);
						break;
					case 5:
					   IntermodalServiceCode = GetValue(e);
						break;
					case 6:
					   StandardCarrierAlphaCode = GetValue(e);
						break;
					case 7:
					   ContainerTermsCode = GetValue(e);
						break;
					case 8:
					   ContainerTermsCodeQualifier = GetValue(e);
						break;
					case 9:
					   TotalStopoffs = GetValue(e);
						break;
				}
			}
		}
	}
}
