using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Total
    /// </summary>
    public class G84 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G84() { Name = "G84"; }
        /// <summary>
        /// Desc: Quantity Invoiced
        /// Type: R
        /// Format: R
        /// Len: 1 - 9
        /// </summary>
        public string Quantity { get; set; }
        /// <summary>
        /// Desc: Total Invoice Amount
        /// Type: R
        /// Format: R
        /// Len: 1 - 11
        /// </summary>
        public string TotalInvoiceAmount { get; set; }
        /// <summary>
        /// Desc: Total Deposit Dollar Amount
        /// Type: S
        /// Format: N
        /// Len: 1 - 14
        /// </summary>
        public string TotalDepositDollarAmount { get; set; }
        /// <summary>
        /// Emits the tag, then the quantity, the invoice total and the deposit total. The amounts
        /// stay as text, with no arithmetic or rounding.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G84");
            w.Values.Add(Quantity);
            w.Values.Add(TotalInvoiceAmount);
            w.Values.Add(TotalDepositDollarAmount);

            // This call comes last, after all values have been collected.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads the three positions in the order Write emits them. Extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        Quantity = GetValue(element);
                        break;
                    case 1:
                        TotalInvoiceAmount = GetValue(element);
                        break;
                    case 2:
                        TotalDepositDollarAmount = GetValue(element);
                        break;
                }
            }
        }
    }
}
