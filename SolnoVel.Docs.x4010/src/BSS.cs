/*
 * Holds a BSS segment's eleven values as strings. Write adds them in a fixed order after the tag
 * and flushes through WriteToBuffer, while Load maps each element index to the matching property.
 * Repeated names such as Date, Date1 and Date2 differ only by their place in that order, so both
 * methods must keep the same sequence.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BSS : DocumentSegment
    {
        public BSS()
        {
            this.Name = "BSS";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string ReferenceIdentification { get; set; }
        public string Date { get; set; }
        public string ScheduleTypeQualifier { get; set; }
        /// <summary>
        /// Date1 and Date2 are elements 4 and 5 and sit right after ScheduleTypeQualifier. Date
        /// itself is element 2, before the qualifier.
        /// </summary>
        public string Date1 { get; set; }
        public string Date2 { get; set; }
        public string ReleaseNumber { get; set; }
        public string ReferenceIdentification1 { get; set; }
        public string ContractNumber { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string ScheduleQuantityQualifier { get; set; }
        /// <summary>
        /// Every property is added even if null, so PurchaseOrderNumber stays the eleventh value,
        /// counting the tag, whether or not the earlier ones are set.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BSS");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(ScheduleTypeQualifier);
            w.Values.Add(Date1);
            w.Values.Add(Date2);
            w.Values.Add(ReleaseNumber);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(ContractNumber);
            w.Values.Add(PurchaseOrderNumber);
            w.Values.Add(ScheduleQuantityQualifier);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indices run from 0 to 10. For example, element 7 goes to ReferenceIdentification1
            // and element 9 to PurchaseOrderNumber. A shorter list leaves the trailing properties
            // as they were, and no property is reset before loading.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 1)
                {
                    this.ReferenceIdentification = GetValue(el);
                }
                if (i == 2)
                {
                    this.Date = GetValue(el);
                }
                if (i == 3)
                {
                    this.ScheduleTypeQualifier = GetValue(el);
                }
                if (i == 4)
                {
                    this.Date1 = GetValue(el);
                }
                if (i == 5)
                {
                    this.Date2 = GetValue(el);
                }
                if (i == 6)
                {
                    this.ReleaseNumber = GetValue(el);
                }
                if (i == 7)
                {
                    this.ReferenceIdentification1 = GetValue(el);
                }
                if (i == 8)
                {
                    this.ContractNumber = GetValue(el);
                }
                if (i == 9)
                {
                    this.PurchaseOrderNumber = GetValue(el);
                }
                if (i == 10)
                {
                    this.ScheduleQuantityQualifier = GetValue(el);
                }
            }
        }
    }

}
