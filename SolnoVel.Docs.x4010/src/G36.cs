using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Price Authorization
    /// </summary>
    public class G36 : DocumentSegment
    {
        /// <summary>
        /// Keep this tag equal to the literal written in Write.
        /// </summary>
        public G36()
        {
            Name = "G36";
        }

        /// <summary>
        /// Price List Number
        /// </summary>
        public string PriceListNumber { get; set; }

        /// <summary>
        /// Price List Issue Number
        /// </summary>
        public string PriceListIssueNumber { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Price Condition Applies Code
        /// </summary>
        public string PriceConditionAppliesCode { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before this segment queues its tag and four values.
            base.Write(w);
            w.Values.Add("G36");
            w.Values.Add(PriceListNumber);
            // The issue number follows the list number directly, and Load reads it from index 1.
            // Keep that pairing when reordering.
            w.Values.Add(PriceListIssueNumber);
            w.Values.Add(Date);
            w.Values.Add(PriceConditionAppliesCode);
            // Null properties are still added, so each of the four positions stays fixed.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Elements missing from the message keep their previous values. Elements past index 3
            // are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        PriceListNumber = GetValue(element);
                        break;
                    case 1:
                        PriceListIssueNumber = GetValue(element);
                        break;
                    case 2:
                        Date = GetValue(element);
                        break;
                    case 3:
                        PriceConditionAppliesCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
