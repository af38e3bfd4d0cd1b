/*
 * Converts a BLS segment between a LightWeightSegment and output. Load assigns the first six
 * elements to properties by index, and Write appends the tag and the same six properties in that
 * order to w.Values, then calls WriteToBuffer. Both methods rely on the same order, so a property
 * moved in one must be moved in the other.
 */
namespace SolnoVel.Docs.x4010
{
    public class BLS : DocumentSegment
    {
        public BLS()
        {
            Name = "BLS";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string TransactionTypeCode { get; set; }
        public string ReferenceIdentification { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string AcknowledgmentType { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BLS");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(TransactionTypeCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(AcknowledgmentType);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A seven-element segment sets indices 0 to 5 and ignores index 6. A two-element
            // segment sets only the first two properties.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransactionSetPurposeCode = GetValue(element);
                        break;

                    case 1:
                        TransactionTypeCode = GetValue(element);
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
                        AcknowledgmentType = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
