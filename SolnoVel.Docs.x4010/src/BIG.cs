/*
 * Carries a BIG segment of ten string elements between parsed input and output. Load fills each
 * property from the element at its index, and Write adds the tag and then all ten properties in
 * the same order to w.Values before WriteToBuffer. Date and Date1, and InvoiceNumber and
 * InvoiceNumber1, are independent properties told apart only by position, so their slots in both
 * methods must not be swapped.
 */
namespace SolnoVel.Docs.x4010
{
    public class BIG : DocumentSegment
    {
        public BIG()
        {
            Name = "BIG";
        }

        public string Date { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Second date slot, at element index 2. It has no link to Date apart from sitting two
        /// positions after it.
        /// </summary>
        public string Date1 { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string ReleaseNumber { get; set; }
        public string ChangeOrderSequenceNumber { get; set; }
        public string TransactionTypeCode { get; set; }
        public string TransactionSetPurposeCode { get; set; }
        public string ActionCode { get; set; }
        /// <summary>
        /// Last slot, at index 9, holding its own value separate from InvoiceNumber at index 1.
        /// </summary>
        public string InvoiceNumber1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BIG");
            w.Values.Add(Date);
            w.Values.Add(InvoiceNumber);
            w.Values.Add(Date1);
            w.Values.Add(PurchaseOrderNumber);
            w.Values.Add(ReleaseNumber);
            w.Values.Add(ChangeOrderSequenceNumber);
            w.Values.Add(TransactionTypeCode);
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ActionCode);
            w.Values.Add(InvoiceNumber1);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with, say, twelve elements sets indices 0 to 9, and the default case drops
            // indices 10 and 11.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        Date = GetValue(element);
                        break;

                    case 1:
                        InvoiceNumber = GetValue(element);
                        break;

                    case 2:
                        Date1 = GetValue(element);
                        break;

                    case 3:
                        PurchaseOrderNumber = GetValue(element);
                        break;

                    case 4:
                        ReleaseNumber = GetValue(element);
                        break;

                    case 5:
                        ChangeOrderSequenceNumber = GetValue(element);
                        break;

                    case 6:
                        TransactionTypeCode = GetValue(element);
                        break;

                    case 7:
                        TransactionSetPurposeCode = GetValue(element);
                        break;

                    case 8:
                        ActionCode = GetValue(element);
                        break;

                    case 9:
                        InvoiceNumber1 = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
