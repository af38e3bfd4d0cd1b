/*
 * Converts one ITD segment between parsed elements and 15 string properties. Load assigns each
 * element by its zero-based index. Write emits the tag followed by the properties in the matching
 * order and then hands off to the base buffer step. The discount and net terms are kept as plain
 * strings, so any date or day arithmetic happens outside this class.
 */
namespace SolnoVel.Docs.x4010
{
    public class ITD : DocumentSegment
    {
    
        /// <summary>
        /// Sets the tag name. All 15 element properties start null.
        /// </summary>
        public ITD()
        {
            Name =  "ITD";
        }
        
        public string TermsTypeCode { get; set; }	// 01
        public string TermsBasisDateCode { get; set; }	// 02
        public string TermsDiscountPercent { get; set; }	// 03
        /// <summary>
        /// This due date is a raw string at element 04, separate from the day count in
        /// TermsDiscountDaysDue at element 05. Nothing here keeps the two consistent with each
        /// other.
        /// </summary>
        public string TermsDiscountDueDate { get; set; }	// 04
        public string TermsDiscountDaysDue { get; set; }	// 05
        public string TermsNetDueDate { get; set; }	// 06
        public string TermsNetDays { get; set; }	// 07
        public string TermsDiscountAmount { get; set; }	// 08
        public string TermsDeferredDueDate { get; set; }	// 09
        public string DeferredAmountDue { get; set; }	// 10
        public string PercentOfInvoicePayable { get; set; }	// 11
        public string Description { get; set; }	// 12
        public string DayOfMonth { get; set; }	// 13
        public string PaymentMethodCode { get; set; }	// 14
        /// <summary>
        /// Percent is element 15, distinct from TermsDiscountPercent at element 03. It is the last
        /// value Write adds and the last index (14) that Load reads.
        /// </summary>
        public string Percent { get; set; }	// 15
        

        /// <summary>
        /// The base Write is called first, then the tag, then all 15 properties, null ones
        /// included. When the tag is counted as position 0, TermsNetDays, element 07, ends up at
        /// position 7.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("ITD");
            w.Values.Add(TermsTypeCode);
            w.Values.Add(TermsBasisDateCode);
            w.Values.Add(TermsDiscountPercent);
            w.Values.Add(TermsDiscountDueDate);
            w.Values.Add(TermsDiscountDaysDue);
            w.Values.Add(TermsNetDueDate);
            w.Values.Add(TermsNetDays);
            w.Values.Add(TermsDiscountAmount);
            w.Values.Add(TermsDeferredDueDate);
            w.Values.Add(DeferredAmountDue);
            w.Values.Add(PercentOfInvoicePayable);
            w.Values.Add(Description);
            w.Values.Add(DayOfMonth);
            w.Values.Add(PaymentMethodCode);
            w.Values.Add(Percent);

            // Called after the value list is complete.
            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Only indices 0 to 14 are assigned. A shorter list leaves the later properties as they
        /// were, and extra elements are skipped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                // Case n fills element n+1. For example, case 6 sets TermsNetDays, which is
                // element 07.
                switch (cnt)
                {
                    case 0: 
                        TermsTypeCode = GetValue(element); 
                        break;
                    case 1: 
                        TermsBasisDateCode = GetValue(element); 
                        break;
                    case 2: 
                        TermsDiscountPercent = GetValue(element); 
                        break;
                    case 3: 
                        TermsDiscountDueDate = GetValue(element); 
                        break;
                    case 4: 
                        TermsDiscountDaysDue = GetValue(element); 
                        break;
                    case 5: 
                        TermsNetDueDate = GetValue(element); 
                        break;
                    case 6: 
                        TermsNetDays = GetValue(element); 
                        break;
                    case 7: 
                        TermsDiscountAmount = GetValue(element); 
                        break;
                    case 8: 
                        TermsDeferredDueDate = GetValue(element); 
                        break;
                    case 9: 
                        DeferredAmountDue = GetValue(element); 
                        break;
                    case 10: 
                        PercentOfInvoicePayable = GetValue(element); 
                        break;
                    case 11: 
                        Description = GetValue(element); 
                        break;
                    case 12: 
                        DayOfMonth = GetValue(element); 
                        break;
                    case 13: 
                        PaymentMethodCode = GetValue(element); 
                        break;
                    case 14: 
                        Percent = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
