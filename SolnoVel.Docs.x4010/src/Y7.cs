namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// PORT CALL INFORMATION– O /1 – SS– MESSAGE TYPE NAME: BKGCONF
	/// </summary>
	public class Y7 : SolnoVel.DocumentSegment
	{
		
		public Y7() 
		{

			base.Name = "Y7";
		}

        /// <summary>
        /// PRIORITY
        /// </summary>

		public string Priority
        {
			 get;
			 set;
        }

        /// <summary>
        /// PRIORITY CODE
        /// </summary>

		public string PriorityCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// PRIORITY CODE QUALIFIER
        /// </summary>

		public string PriorityCodeQualifier
        {
			 get;
			 set;
        }

        /// <summary>
        /// PORT CALL FILE NUMBER
        /// </summary>

		public string PortCallFileNumber
        {
			 get;
			 set;
        }

        /// <summary>
        /// DATE
        /// </summary>

		public string Date
        {
			 get;
			 set;
        }
        /// <summary>
        /// Writes the tag followed by five values. Priority, PriorityCode and PriorityCodeQualifier
        /// are written in this order, and Load reads them back at indexes 0, 1 and 2.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			



			base.Write(w);
			w.Values.Add("Y7");
			w.Values.Add(Priority);
			w.Values.Add(PriorityCode);
			w.Values.Add(PriorityCodeQualifier);
			w.Values.Add(PortCallFileNumber);
			w.Values.Add(Date);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// Index 3 is PortCallFileNumber and index 4 is Date. Later elements are skipped.
			// Missing elements leave their properties unchanged.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   Priority = GetValue(e);
						break;
					case 1:
					   PriorityCode = GetValue(e);
						break;
					case 2:
					   PriorityCodeQualifier = GetValue(e);
						break;
					case 3:
					   PortCallFileNumber = GetValue(e);
						break;
					case 4:
					   Date = GetValue(e);
						break;
				}
			}
		}
	}
}
