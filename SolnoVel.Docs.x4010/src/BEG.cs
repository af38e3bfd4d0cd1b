/*
 * Translates between a BEG segment and twelve string properties. The shared order, with
 * TransactionSetPurposeCode first and TransactionTypeCode last at index 11, governs both the
 * values Write appends after the tag and the element index each Load case reads. Any change to one
 * method needs the matching change in the other.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BEG: DocumentSegment
    {
        /// <summary>
        /// Stores the identifier in the inherited Name property.
        /// </summary>
        public BEG()
        {
            Name = "BEG";
        }
        
        //TransactionSetPurposeCode
        public string TransactionSetPurposeCode { get; set; }
        //PurchaseOrderTypeCode
        public string PurchaseOrderTypeCode { get; set; }
        //PurchaseOrderNumber
        public string PurchaseOrderNumber { get; set; }
        //ReleaseNumber
        public string ReleaseNumber { get; set; }
        //Date
        public string Date { get; set; }
        //ContractNumber
        public string ContractNumber { get; set; }
        //AcknowledgmentType
        public string AcknowledgmentType { get; set; }
        //InvoiceTypeCode
        public string InvoiceTypeCode { get; set; }
        //ContractTypeCode
        public string ContractTypeCode { get; set; }
        //PurchaseCategory
        public string PurchaseCategory { get; set; }
        //SecurityLevelCode
        public string SecurityLevelCode { get; set; }
        //TransactionTypeCode
        public string TransactionTypeCode { get; set; }

        

        /// <summary>
        /// Appends base output, then the BEG tag, then the twelve properties, then passes the list
        /// on. No property is checked or converted here; a null PurchaseOrderNumber, for example,
        /// is added as null in the third slot after the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BEG");
            
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.PurchaseOrderTypeCode);
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.ReleaseNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.ContractNumber);
            w.Values.Add(this.AcknowledgmentType);
            w.Values.Add(this.InvoiceTypeCode);
            w.Values.Add(this.ContractTypeCode);
            w.Values.Add(this.PurchaseCategory);
            w.Values.Add(this.SecurityLevelCode);
            w.Values.Add(this.TransactionTypeCode);

            // Must follow the last Add so that WriteToBuffer sees all twelve values.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Fills properties by element index only. A full 12-element segment sets every property,
        /// while a 5-element one sets up to Date and leaves ContractNumber through
        /// TransactionTypeCode unchanged. Elements beyond index 11 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                // Only the string GetValue returns is stored, not the element itself.
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.TransactionSetPurposeCode = GetValue(y);
                        break;
                    case 1:
                        this.PurchaseOrderTypeCode = GetValue(y);
                        break;
                    case 2:
                        this.PurchaseOrderNumber = GetValue(y);
                        break;
                    case 3:
                        this.ReleaseNumber = GetValue(y);
                        break;
                    case 4:
                        this.Date = GetValue(y);
                        break;
                    case 5:
                        this.ContractNumber = GetValue(y);
                        break;
                    case 6:
                        this.AcknowledgmentType = GetValue(y);
                        break;
                    case 7:
                        this.InvoiceTypeCode = GetValue(y);
                        break;
                    case 8:
                        this.ContractTypeCode = GetValue(y);
                        break;
                    case 9:
                        this.PurchaseCategory = GetValue(y);
                        break;
                    case 10:
                        this.SecurityLevelCode = GetValue(y);
                        break;
                    case 11:
                        this.TransactionTypeCode = GetValue(y);
                        break;

                }
            }
        }
    }
}
