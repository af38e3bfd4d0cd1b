namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// RAIL CAR SWITCH ORDER–M /190 – D4 – MESSAGE TYPE NAME: RAILCSO
	/// </summary>
	public class XD : SolnoVel.DocumentSegment
	{
		
		public XD() 
		{

			base.Name = "XD";
		}

        /// <summary>
        /// SWITCH TYPE CODE
        /// </summary>

		public string SwitchTypeCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// ZONE
        /// </summary>

		public string Zone
        {
			 get;
			 set;
        }

        /// <summary>
        /// TRACK
        /// </summary>

		public string Track
        {
			 get;
			 set;
        }

        /// <summary>
        /// SPOT
        /// </summary>

		public string Spot
        {
			 get;
			 set;
        }

        /// <summary>
        /// SPOT
        /// </summary>

		public string Spot1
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
        /// LOAD EMPTY STATUS CODE
        /// </summary>

		public string LoadEmptyStatusCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// REJECT REASON CODE
        /// </summary>

		public string RejectReasonCode
        {
			 get;
			 set;
        }
        /// <summary>
        /// Writes the tag followed by the eight fields. Spot and Spot1 share a label and differ
        /// only by position: fourth and fifth after the tag. This order must match the cases in
        /// Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			







			base.Write(w);
			w.Values.Add("XD");
			w.Values.Add(SwitchTypeCode);
			w.Values.Add(Zone);
			w.Values.Add(Track);
			w.Values.Add(Spot);
			w.Values.Add(Spot1);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(LoadEmptyStatusCode);
			w.Values.Add(RejectReasonCode);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// Element indexes run from 0, so index 3 is Spot and index 4 is Spot1. Indexes above 7
			// are ignored. Properties with no matching element keep their earlier values rather
			// than being cleared.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   SwitchTypeCode = GetValue(e);
						break;
					case 1:
					   Zone = GetValue(e);
						break;
					case 2:
					   Track = GetValue(e);
						break;
					case 3:
					   Spot = GetValue(e);
						break;
					case 4:
					   Spot1 = GetValue(e);
						break;
					case 5:
					   StandardCarrierAlphaCode = GetValue(e);
						break;
					case 6:
					   LoadEmptyStatusCode = GetValue(e);
						break;
					case 7:
					   RejectReasonCode = GetValue(e);
						break;
				}
			}
		}
	}
}
