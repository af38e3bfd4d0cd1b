/*
 * Represents a BTI segment with fourteen string properties. Most of them are qualifier and code
 * pairs distinguished only by a numeric suffix. Write adds the tag and every property in a fixed
 * order, then calls WriteToBuffer. Load assigns elements by index in the same order. Because the
 * pairs look alike, an index or Add order that drifts between the two methods would silently swap
 * identifiers.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BTI : DocumentSegment
    {
        public BTI()
        {
            this.Name = "BTI";
        }

        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string Date { get; set; }
        /// <summary>
        /// NameControlIdentifier is element 5. It sits between Date and the first suffixed pair, so
        /// the qualifier and code pairs are elements 2 and 3, then 6 and 7, 8 and 9, and 10 and 11.
        /// </summary>
        public string NameControlIdentifier { get; set; }
        public string IdentificationCodeQualifier1 { get; set; }
        public string IdentificationCode1 { get; set; }
        public string IdentificationCodeQualifier2 { get; set; }
        public string IdentificationCode2 { get; set; }
        public string IdentificationCodeQualifier3 { get; set; }
        public string IdentificationCode3 { get; set; }
        /// <summary>
        /// The purpose and type codes come last here, as elements 12 and 13, unlike segments where
        /// the purpose code is element 0.
        /// </summary>
        public string TransactionSetPurposeCode { get; set; }
        public string TransactionTypeCode { get; set; }
        /// <summary>
        /// Each pair is written as qualifier then code. Every property is added even when null, so
        /// an unused pair still takes two entries and TransactionTypeCode stays the fifteenth
        /// value, counting the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BTI");
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(Date);
            w.Values.Add(NameControlIdentifier);
            w.Values.Add(IdentificationCodeQualifier1);
            w.Values.Add(IdentificationCode1);
            w.Values.Add(IdentificationCodeQualifier2);
            w.Values.Add(IdentificationCode2);
            w.Values.Add(IdentificationCodeQualifier3);
            w.Values.Add(IdentificationCode3);
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(TransactionTypeCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indices 0 to 13 are read. A ten-element segment, for instance, stops at
            // IdentificationCode2 and leaves IdentificationCodeQualifier3, IdentificationCode3 and
            // the two trailing codes unchanged. Load never clears properties before assigning.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.ReferenceIdentificationQualifier = GetValue(el);
                }
                if (i == 1)
                {
                    this.ReferenceIdentification = GetValue(el);
                }
                if (i == 2)
                {
                    this.IdentificationCodeQualifier = GetValue(el);
                }
                if (i == 3)
                {
                    this.IdentificationCode = GetValue(el);
                }
                if (i == 4)
                {
                    this.Date = GetValue(el);
                }
                if (i == 5)
                {
                    this.NameControlIdentifier = GetValue(el);
                }
                if (i == 6)
                {
                    this.IdentificationCodeQualifier1 = GetValue(el);
                }
                if (i == 7)
                {
                    this.IdentificationCode1 = GetValue(el);
                }
                if (i == 8)
                {
                    this.IdentificationCodeQualifier2 = GetValue(el);
                }
                if (i == 9)
                {
                    this.IdentificationCode2 = GetValue(el);
                }
                if (i == 10)
                {
                    this.IdentificationCodeQualifier3 = GetValue(el);
                }
                if (i == 11)
                {
                    this.IdentificationCode3 = GetValue(el);
                }
                if (i == 12)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 13)
                {
                    this.TransactionTypeCode = GetValue(el);
                }
            }
        }
    }


}
