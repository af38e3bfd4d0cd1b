using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 1829  Repair Estimate (RE) Data - Bill Review Sub-level Detail
    /// </summary>
    public class FA2 : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public FA2()
        {
            Name = "FA2";
        }

        /// <summary>D 3/01/ ID 2/2
        /// EN 1004 BREAKDOWN STRUCTURE DETAIL CODE
        /// Code defining the accounting breakdown structure type</summary>
        public String BreakdownStructureDetailCode { get; set; }

        /// <summary>D 3/17/ ID 1/1
        /// EN 1001 FINANCIAL INFORMATION CODE
        /// Code indicating the type of financial information</summary>
        public String FinancialInformationCode { get; set; }

        /// <summary>
        /// Writes two elements, the breakdown code then the financial information code.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("FA2");

            w.Values.Add(BreakdownStructureDetailCode);
            w.Values.Add(FinancialInformationCode);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads up to two positions. Extra elements are ignored, and missing ones keep their
        /// earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        BreakdownStructureDetailCode = GetValue(element);
                        break;
                    case 1:
                        FinancialInformationCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
