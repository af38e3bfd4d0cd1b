/*
 * Stores a BTR segment's seven values as strings. Write adds the tag and then each property in a
 * fixed order before calling WriteToBuffer. Load fills the properties from the element list by
 * index in the same order. Date and Time stay as unparsed text, and ReferenceIdentification1
 * differs from ReferenceIdentification only by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BTR : DocumentSegment
    {
        public BTR()
        {
            this.Name = "BTR";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string ReportTypeCode { get; set; }
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// ReferenceIdentification and ReferenceIdentification1 are elements 4 and 5, directly
        /// after ReportTypeCode.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }
        public string SecurityLevelCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BTR");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(ReportTypeCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(SecurityLevelCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Any element after index 6 is ignored. A segment with fewer elements leaves the later
            // properties, down to SecurityLevelCode, unchanged rather than cleared.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 1)
                {
                    this.Date = GetValue(el);
                }
                if (i == 2)
                {
                    this.Time = GetValue(el);
                }
                if (i == 3)
                {
                    this.ReportTypeCode = GetValue(el);
                }
                if (i == 4)
                {
                    this.ReferenceIdentification = GetValue(el);
                }
                if (i == 5)
                {
                    this.ReferenceIdentification1 = GetValue(el);
                }
                if (i == 6)
                {
                    this.SecurityLevelCode = GetValue(el);
                }
            }
        }
    }


}
