using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Reason for Promotion
    /// </summary>
    public class G42 : DocumentSegment
    {
        /// <summary>
        /// This tag must equal the literal emitted first in Write.
        /// </summary>
        public G42()
        {
            Name = "G42";
        }

        /// <summary>
        /// Promotion Status Code
        /// </summary>
        public string PromotionStatusCode { get; set; }

        /// <summary>
        /// Allowance or Charge Number
        /// </summary>
        public string AllowanceOrChargeNumber { get; set; }

        /// <summary>
        /// Transaction Type Code
        /// </summary>
        public string TransactionTypeCode { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before the tag and the three values.
            base.Write(w);
            w.Values.Add("G42");
            w.Values.Add(PromotionStatusCode);
            // The allowance number sits in the middle at index 1, between the status and
            // transaction type codes.
            w.Values.Add(AllowanceOrChargeNumber);
            w.Values.Add(TransactionTypeCode);
            // Nulls are added as well, so the positions never compact.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing elements leave their properties unchanged, and anything past index 2 is
            // ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        PromotionStatusCode = GetValue(element);
                        break;
                    case 1:
                        AllowanceOrChargeNumber = GetValue(element);
                        break;
                    case 2:
                        TransactionTypeCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
