using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Promotion
    /// </summary>
    public class G35 : DocumentSegment
    {
        /// <summary>
        /// This tag must match the literal emitted first in Write.
        /// </summary>
        public G35()
        {
            Name = "G35";
        }

        /// <summary>
        /// Promotion Condition Code
        /// </summary>
        public string PromotionConditionCode { get; set; }

        /// <summary>
        /// Coupon Type Code
        /// </summary>
        public string CouponTypeCode { get; set; }

        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before the tag and the three values.
            base.Write(w);
            w.Values.Add("G35");
            w.Values.Add(PromotionConditionCode);
            w.Values.Add(CouponTypeCode);
            // The amount is text, so no currency or decimal formatting happens here.
            w.Values.Add(MonetaryAmount);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Absent elements leave their properties unchanged. Indexes past 2 match no case and
            // are dropped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        PromotionConditionCode = GetValue(element);
                        break;
                    case 1:
                        CouponTypeCode = GetValue(element);
                        break;
                    case 2:
                        MonetaryAmount = GetValue(element);
                        break;
                }
            }
        }
    }
}
