using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Marketing Allowance
    /// </summary>
    public class G30 : DocumentSegment
    {
        /// <summary>
        /// Keep this tag in step with the literal written in Write.
        /// </summary>
        public G30()
        {
            Name = "G30";
        }

        /// <summary>
        /// Marketing Type Code
        /// </summary>
        public string MarketingTypeCode { get; set; }

        /// <summary>
        /// Number
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before the tag and the two values.
            base.Write(w);
            w.Values.Add("G30");
            w.Values.Add(MarketingTypeCode);
            // Number is a string, so its text is passed through exactly as set.
            w.Values.Add(Number);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Absent elements leave their properties unchanged. Elements beyond index 1 are
            // ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        MarketingTypeCode = GetValue(element);
                        break;
                    case 1:
                        Number = GetValue(element);
                        break;
                }
            }
        }
    }
}
