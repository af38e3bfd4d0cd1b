/*
 * Reads a BLN segment into six string properties by element position. Write sends it back out as
 * the tag followed by those properties in the same order, through w.Values and WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class BLN : DocumentSegment
    {
        public BLN()
        {
            Name = "BLN";
        }

        public string CodeListQualifierCode { get; set; }
        public string IndustryCode { get; set; }
        /// <summary>
        /// MonetaryAmount, Date and Time stay as text; Write sends them unchanged, with no parsing
        /// or formatting here.
        /// </summary>
        public string MonetaryAmount { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string TimeCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BLN");
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(IndustryCode);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(TimeCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Each index picks one property. A segment with three elements sets
            // CodeListQualifierCode, IndustryCode and MonetaryAmount and leaves Date, Time and
            // TimeCode as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        CodeListQualifierCode = GetValue(element);
                        break;

                    case 1:
                        IndustryCode = GetValue(element);
                        break;

                    case 2:
                        MonetaryAmount = GetValue(element);
                        break;

                    case 3:
                        Date = GetValue(element);
                        break;

                    case 4:
                        Time = GetValue(element);
                        break;

                    case 5:
                        TimeCode = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
