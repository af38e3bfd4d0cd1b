/*
 * Maps a DRT segment to six text properties, read by element position in Load and appended after
 * the DRT tag in Write in that same order. Because of this, a loaded instance writes its values
 * back to the same places. MonetaryAmount and Percent stay as text.
 */
namespace SolnoVel.Docs.x4010
{
	public class DRT : DocumentSegment
	{
		public DRT() : base()
		{ 
			Name = "DRT"; 
		}

        public string LoadEmptyStatusCode { get; set; }
        public string BilledRatedasQualifier { get; set; }
        public string MonetaryAmount { get; set; }
        public string Percent { get; set; }
        public string ChangeTypeCode { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }


		public override void Write(WriteArguments w)
        {
            // The order of the Add calls below must match Load's case numbers. Swapping two lines
            // would write, for example, Percent where case 2 in Load reads MonetaryAmount.
            base.Write(w);
            w.Values.Add("DRT");
            w.Values.Add(LoadEmptyStatusCode);
            w.Values.Add(BilledRatedasQualifier);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(Percent);
            w.Values.Add(ChangeTypeCode);
            w.Values.Add(YesNoConditionOrResponseCode);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            // A segment with two elements sets only LoadEmptyStatusCode and
            // BilledRatedasQualifier, and the other four properties keep whatever they held
            // before.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: 
                        LoadEmptyStatusCode = GetValue(element);
                        break;
                    case 1: 
                        BilledRatedasQualifier = GetValue(element);
                        break;
                    case 2: 
                        MonetaryAmount = GetValue(element);
                        break;
                    case 3: 
                        Percent = GetValue(element);
                        break;
                    case 4: 
                        ChangeTypeCode = GetValue(element);
                        break;
                    case 5: 
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;

                }
            }
        }
    }

}
