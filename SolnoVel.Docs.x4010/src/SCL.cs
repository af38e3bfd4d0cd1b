/*
 * Maps the SCL segment to ten string properties. Load sets them by element index 0 to 9, and Write
 * adds the SCL tag and then the same properties in the same order, with base.Write before and
 * WriteToBuffer after. Three properties come in numbered pairs on adjacent elements:
 * RateBasisNumber and RateBasisNumber1, LocationIdentifier and LocationIdentifier1, and
 * TariffClassAdjustmentReference and TariffClassAdjustmentReference1.
 */
namespace SolnoVel.Docs.x4010
{
    public class SCL:DocumentSegment
    {
        public SCL()
        {
            Name = "SCL";
        }

        public string RateBasisQualifier { get; set; }

        public string RateBasisNumber { get; set; }

        public string RateBasisNumber1 { get; set; }

        /// <summary>
        /// LocationQualifier at element 3 precedes both location identifiers, at elements 4 and 5.
        /// </summary>
        public string LocationQualifier { get; set; }

        public string LocationIdentifier { get; set; }

        public string LocationIdentifier1 { get; set; }

        public string StateOrProvinceCode { get; set; }

        public string TariffAddOnFactor { get; set; }

        public string TariffClassAdjustmentReference { get; set; }

        public string TariffClassAdjustmentReference1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SCL");
            // Values go in declaration order, so the n-th property after the tag is element n-1 on
            // load.
            w.Values.Add(RateBasisQualifier);
            w.Values.Add(RateBasisNumber);
            w.Values.Add(RateBasisNumber1);
            w.Values.Add(LocationQualifier);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(LocationIdentifier1);
            w.Values.Add(StateOrProvinceCode);
            // TariffAddOnFactor is passed as a string with no numeric handling.
            w.Values.Add(TariffAddOnFactor);
            w.Values.Add(TariffClassAdjustmentReference);
            w.Values.Add(TariffClassAdjustmentReference1);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // For a six-element segment, the rate basis and location properties are set, while
            // StateOrProvinceCode and the tariff properties keep their previous values. Elements
            // past index 9 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        RateBasisQualifier = GetValue(item);
                        break;
                    case 1:
                        RateBasisNumber = GetValue(item);
                        break;
                    case 2:
                        RateBasisNumber1 = GetValue(item);
                        break;
                    case 3:
                        LocationQualifier = GetValue(item);
                        break;
                    case 4:
                        LocationIdentifier = GetValue(item);
                        break;
                    case 5:
                        LocationIdentifier1 = GetValue(item);
                        break;
                    case 6:
                        StateOrProvinceCode = GetValue(item);
                        break;
                    case 7:
                        TariffAddOnFactor = GetValue(item);
                        break;
                    case 8:
                        TariffClassAdjustmentReference = GetValue(item);
                        break;
                    case 9:
                        TariffClassAdjustmentReference1 = GetValue(item);
                        break;
                }
            }
        }
    }
}
