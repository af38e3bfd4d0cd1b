/*
 * Represents the "W28" segment as eight string properties. Write appends the tag, then
 * ConsolidationCode through BillOfLadingWaybillNumber in declaration order, then calls
 * base.WriteToBuffer. Load does the reverse from a LightWeightSegment, mapping element index 0 to
 * ConsolidationCode and index 7 to BillOfLadingWaybillNumber.
 */
namespace SolnoVel.Docs.x4010
{
    public class W28 : DocumentSegment
    {
        public W28()
        {
            this.Name = "W28";
        }

        public string ConsolidationCode {get; set;}
        public string Weight {get; set;}
        public string WeightQualifier {get; set;}
        public string WeightUnitCode {get; set;}
        public string TotalStopoffs {get; set;}
        /// <summary>
        /// LocationIdentifier comes before LocationQualifier here, at indexes 5 and 6, the reverse
        /// of their order in X01.
        /// </summary>
        public string LocationIdentifier {get; set;}
        public string LocationQualifier {get; set;}
        public string BillOfLadingWaybillNumber {get; set;}

        public override void Write(WriteArguments w)
        {
            // Adding a property or moving an Add line shifts every later position, so the matching
            // case numbers in Load must move with it.
            base.Write(w);
            w.Values.Add("W28");
            w.Values.Add(ConsolidationCode);
            w.Values.Add(Weight);
            w.Values.Add(WeightQualifier);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(TotalStopoffs);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(LocationQualifier);
            w.Values.Add(BillOfLadingWaybillNumber);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // Elements past index 7 are ignored, and properties with no element keep their prior
            // values.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        ConsolidationCode = base.GetValue(element);
                        break;
                    case 1:
                        Weight = base.GetValue(element);
                        break;
                    case 2:
                        WeightQualifier = base.GetValue(element);
                        break;
                    case 3:
                        WeightUnitCode = base.GetValue(element);
                        break;
                    case 4:
                        TotalStopoffs = base.GetValue(element);
                        break;
                    case 5:
                        LocationIdentifier = base.GetValue(element);
                        break;
                    case 6:
                        LocationQualifier = base.GetValue(element);
                        break;
                    case 7:
                        BillOfLadingWaybillNumber = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
