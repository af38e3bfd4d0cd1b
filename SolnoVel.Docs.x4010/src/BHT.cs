/*
 * Converts a BHT segment between a parsed LightWeightSegment and the writer's value list. Load
 * copies elements into six string properties by position, and Write appends the tag followed by
 * those properties in the same order before calling WriteToBuffer. Because the Load case indices
 * and the Write order match, a segment that is read in can be written back with every value in its
 * original slot.
 */
namespace SolnoVel.Docs.x4010
{
    public class BHT : DocumentSegment
    {
        public BHT()
        {
            Name = "BHT";
        }

        public string HierarchicalStructureCode { get; set; }
        public string TransactionSetPurposeCode { get; set; }
        public string ReferenceIdentification { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string TransactionTypeCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The tag is added as a literal here, separate from the Name set in the constructor,
            // so the two must be changed together.
            w.Values.Add("BHT");
            w.Values.Add(HierarchicalStructureCode);
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(TransactionTypeCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Index 0 maps to the property Write puts right after the tag, so Elements is expected
            // to hold only data elements, not the tag itself.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        HierarchicalStructureCode = GetValue(element);
                        break;

                    case 1:
                        TransactionSetPurposeCode = GetValue(element);
                        break;

                    case 2:
                        ReferenceIdentification = GetValue(element);
                        break;

                    case 3:
                        Date = GetValue(element);
                        break;

                    case 4:
                        Time = GetValue(element);
                        break;

                    case 5:
                        TransactionTypeCode = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
