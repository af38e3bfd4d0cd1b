/*
 * Carries a BTC segment as twelve string properties. Write adds the tag and then each property in
 * a fixed order, then calls WriteToBuffer. Load assigns elements 0 to 11 to the properties in that
 * same order. Count and the yes/no codes are kept as raw text with no parsing, and three suffixed
 * yes/no properties are distinguished only by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BTC : DocumentSegment
    {
        public BTC()
        {
            this.Name = "BTC";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string ParameterTraceRegistrationTypeCode { get; set; }
        public string ParameterTraceTypeCode { get; set; }
        public string OutputEventSelectionCode { get; set; }
        public string ReferenceIdentification { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string YesNoConditionOrResponseCode1 { get; set; }
        public string YesNoConditionOrResponseCode2 { get; set; }
        /// <summary>
        /// Count is a string like every other property, so neither Write nor Load checks that it
        /// holds a number.
        /// </summary>
        public string Count { get; set; }
        public string IdentificationCode { get; set; }
        /// <summary>
        /// AAR is handled like the other properties: it is the eleventh value after the tag in
        /// Write and element 10 in Load.
        /// </summary>
        public string AAR { get; set; }
        public string IndustryCode { get; set; }
        /// <summary>
        /// All twelve properties are added, null or not, which keeps IndustryCode the last value
        /// whatever is set before it.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BTC");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ParameterTraceRegistrationTypeCode);
            w.Values.Add(ParameterTraceTypeCode);
            w.Values.Add(OutputEventSelectionCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(YesNoConditionOrResponseCode1);
            w.Values.Add(YesNoConditionOrResponseCode2);
            w.Values.Add(Count);
            w.Values.Add(IdentificationCode);
            w.Values.Add(AAR);
            w.Values.Add(IndustryCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // The three yes/no properties are elements 5, 6 and 7. For example, a segment with
            // eight elements sets everything through YesNoConditionOrResponseCode2 and leaves
            // Count, IdentificationCode, AAR and IndustryCode as they were. Elements beyond index
            // 11 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 1)
                {
                    this.ParameterTraceRegistrationTypeCode = GetValue(el);
                }
                if (i == 2)
                {
                    this.ParameterTraceTypeCode = GetValue(el);
                }
                if (i == 3)
                {
                    this.OutputEventSelectionCode = GetValue(el);
                }
                if (i == 4)
                {
                    this.ReferenceIdentification = GetValue(el);
                }
                if (i == 5)
                {
                    this.YesNoConditionOrResponseCode = GetValue(el);
                }
                if (i == 6)
                {
                    this.YesNoConditionOrResponseCode1 = GetValue(el);
                }
                if (i == 7)
                {
                    this.YesNoConditionOrResponseCode2 = GetValue(el);
                }
                if (i == 8)
                {
                    this.Count = GetValue(el);
                }
                if (i == 9)
                {
                    this.IdentificationCode = GetValue(el);
                }
                if (i == 10)
                {
                    this.AAR = GetValue(el);
                }
                if (i == 11)
                {
                    this.IndustryCode = GetValue(el);
                }
            }
        }
    }


}
