/*
 * Converts the DEX segment to and from positional values. Write emits the tag followed by six
 * properties, and Load assigns incoming elements to those properties by index, in the same order.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DEX : DocumentSegment
    {
        public DEX()
        {
            Name = "DEX";
        }
        public String SalesTermsCode { get; set; }
        public String RemittanceTypeCode { get; set; }
        public String InvestorOwnershipTypeCode { get; set; }
        public String Number { get; set; }
        public String CodeListQualifierCode { get; set; }
        public String IndustryCode { get; set; }
        public override void Write(WriteArguments w)
        {
            // base.Write runs before the tag is appended and WriteToBuffer only after the last
            // property, so the complete value list exists when it is buffered.
            base.Write(w);
            w.Values.Add("DEX");
            w.Values.Add(SalesTermsCode);
            w.Values.Add(RemittanceTypeCode);
            w.Values.Add(InvestorOwnershipTypeCode);
            w.Values.Add(Number);
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(IndustryCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Element positions beyond 5 are ignored. Properties whose positions are missing from
            // the segment are left as they were, not cleared.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: SalesTermsCode = GetValue(e);
                        break;
                    case 1: RemittanceTypeCode = GetValue(e);
                        break;
                    case 2: InvestorOwnershipTypeCode = GetValue(e);
                        break;
                    case 3: Number = GetValue(e);
                        break;
                    case 4: CodeListQualifierCode = GetValue(e);
                        break;
                    case 5: IndustryCode = GetValue(e);
                        break;
                }
            }
        }
    }
}
