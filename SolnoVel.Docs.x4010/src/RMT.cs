/*
 * Holds one RMT segment as ten string elements and converts it in both directions. Write adds the
 * tag and then every element, in a fixed order, to the shared value list of a WriteArguments, then
 * hands off to WriteToBuffer. Load fills the properties from a parsed LightWeightSegment by
 * position. The Write order and the Load index order match, so element i of a loaded segment lands
 * in the property that Write emits as the (i+1)th value after the tag.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RMT : DocumentSegment
    {
        public RMT()
        {
            // Name holds the same tag text that Write adds as the first value.
            Name = "RMT";
        }
        
        public string ReferenceIdentificationQualifier { get; set; }

        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// The six monetary amounts are kept as raw strings and are not parsed as numbers here.
        /// </summary>
        public string MonetaryAmount { get; set; }

        public string MonetaryAmount1 { get; set; }

        public string MonetaryAmount2 { get; set; }

        public string MonetaryAmount3 { get; set; }

        public string MonetaryAmount4 { get; set; }

        public string MonetaryAmount5 { get; set; }

        public string AdjustmentReasonCode { get; set; }
        public string Description { get; set; }
        
        public override void Write(WriteArguments w)
        {
            // base.Write runs before any value is added, so anything it does to w comes before the
            // tag and the ten elements.
            base.Write(w);
            w.Values.Add("RMT");
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(MonetaryAmount3);
            w.Values.Add(MonetaryAmount4);
            w.Values.Add(MonetaryAmount5);
            w.Values.Add(AdjustmentReasonCode);
            w.Values.Add(Description);
            // WriteToBuffer is called only after all eleven values are in w.Values.
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // The loop stops at the parsed element count. A segment of three elements sets only
            // the first three properties and leaves the other seven at their prior values, which
            // are null on a fresh instance. Elements past index 9 match no case and are ignored.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 1:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 2:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 3:
                        MonetaryAmount1 = GetValue(element);
                        break;
                    case 4:
                        MonetaryAmount2 = GetValue(element);
                        break;
                    case 5:
                        MonetaryAmount3 = GetValue(element);
                        break;
                    case 6:
                        MonetaryAmount4 = GetValue(element);
                        break;
                    case 7:
                        MonetaryAmount5 = GetValue(element);
                        break;
                    case 8:
                        AdjustmentReasonCode = GetValue(element);
                        break;
                    case 9:
                        Description = GetValue(element);
                        break;
                }
            }
        }
    }
}
