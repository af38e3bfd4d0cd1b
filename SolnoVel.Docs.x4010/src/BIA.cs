/*
 * Maps a BIA segment in both directions. Load assigns the first six elements of a
 * LightWeightSegment to the string properties by index, and Write emits the tag and then those
 * same properties, in index order, into w.Values before WriteToBuffer. Write adds each property
 * exactly as stored, with no parsing of Date or Time.
 */
namespace SolnoVel.Docs.x4010
{
    public class BIA : DocumentSegment
    {
        public BIA()
        {
            Name = "BIA";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string ReportTypeCode { get; set; }
        public string ReferenceIdentification { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string ActionCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BIA");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ReportTypeCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(ActionCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 5 match no case and are ignored. With fewer than six elements,
            // the remaining properties keep their previous values instead of being cleared.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransactionSetPurposeCode = GetValue(element);
                        break;

                    case 1:
                        ReportTypeCode = GetValue(element);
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
                        ActionCode = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
