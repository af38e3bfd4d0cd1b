/*
 * Models a payment segment tagged "BPR" as twenty-one string properties and converts it both ways.
 * Write adds the tag and then each property to the shared w.Values list in a fixed order, then
 * calls WriteToBuffer. Load walks the parsed elements and assigns each one by its position. That
 * shared order is the only link between the two methods: the value Write places at position n
 * after the tag is the one Load fills from element n. Both sides keep every value as a string, so
 * amounts and dates are not converted here.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class BPR :DocumentSegment
	{
		public BPR()
			:base()
		{
            // Name carries the same tag that Write adds to w.Values.
            Name = "BPR";
		}

        
        public string TransactionHandlingCode { get; set; } 
        public string MonetaryAmount { get; set; } 
        public string CreditDebitFlagCode { get; set; } 
        public string PaymentMethodCode { get; set; } 
        public string PaymentFormatCode { get; set; } 
        public string DFI_IDNumberQualifier1 { get; set; } 
        public string DFI_IdentificationNumber1 { get; set; } 
        public string AccountNumberQualifier1 { get; set; } 
        public string AccountNumber1 { get; set; } 
        public string OriginatingCompanyIdentifier { get; set; } 
        public string OriginatingCompanySupplementalCode { get; set; } 
        public string DFI_IDNumberQualifier2 { get; set; } 
        public string DFI_IdentificationNumber2 { get; set; } 
        public string AccountNumberQualifier2 { get; set; } 
        public string AccountNumber2 { get; set; } 
        public string Date { get; set; } 
        public string BusinessFunctionCode { get; set; } 
        public string DFI_IDNumberQualifier3 { get; set; } 
        public string DFI_IdentificationNumber3 { get; set; } 
        public string AccountNumberQualifier3 { get; set; } 
        public string AccountNumber3 { get; set; } 
	
		/// <summary>
		/// The order of steps matters: base.Write runs first, then the tag, then the 21 values, and
		/// WriteToBuffer runs last so it sees the complete list for this segment. Unset properties
		/// are still added as null entries, which keeps every later value at its position.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("BPR");
            
           
			// Reordering these lines shifts every following value and breaks the match with the
			// case numbers in Load.
			w.Values.Add(TransactionHandlingCode);
			w.Values.Add(MonetaryAmount);
			w.Values.Add(CreditDebitFlagCode);
			w.Values.Add(PaymentMethodCode);
			w.Values.Add(PaymentFormatCode);
			w.Values.Add(DFI_IDNumberQualifier1);
			w.Values.Add(DFI_IdentificationNumber1);
			w.Values.Add(AccountNumberQualifier1);
			w.Values.Add(AccountNumber1);
			w.Values.Add(OriginatingCompanyIdentifier);
			w.Values.Add(OriginatingCompanySupplementalCode);
			w.Values.Add(DFI_IDNumberQualifier2);
			w.Values.Add(DFI_IdentificationNumber2);
			w.Values.Add(AccountNumberQualifier2);
			w.Values.Add(AccountNumber2);
			w.Values.Add(Date);
			w.Values.Add(BusinessFunctionCode);
			w.Values.Add(DFI_IDNumberQualifier3);
			w.Values.Add(DFI_IdentificationNumber3);
			w.Values.Add(AccountNumberQualifier3);
			w.Values.Add(AccountNumber3);
			
			WriteToBuffer(w);
		}

		/// <summary>
		/// Index 0 feeds TransactionHandlingCode, the value Write places right after the tag, so
		/// segment.Elements is read as starting at the first data element. With fewer than 21
		/// elements, the properties past the end keep whatever values they had. Elements beyond
		/// index 20 match no case and are dropped. For example, a segment with 3 elements sets only
		/// TransactionHandlingCode, MonetaryAmount and CreditDebitFlagCode.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement ele = segment.Elements[i];

                // Position alone picks the target property.
                switch (i)
                {
                    case 0:
                        TransactionHandlingCode = GetValue(ele);
                        break;
                    case 1:
                        MonetaryAmount = GetValue(ele);
                        break;
                    case 2:
                        CreditDebitFlagCode = GetValue(ele);
                        break;
                    case 3:
                        PaymentMethodCode = GetValue(ele);
                        break;
                    case 4:
                        PaymentFormatCode = GetValue(ele);
                        break;
                    case 5:
                        DFI_IDNumberQualifier1 = GetValue(ele);
                        break;
                    case 6:
                        DFI_IdentificationNumber1 = GetValue(ele);
                        break;
                    case 7:
                        AccountNumberQualifier1 = GetValue(ele);
                        break;
                    case 8:
                        AccountNumber1 = GetValue(ele);
                        break;
                    case 9:
                        OriginatingCompanyIdentifier = GetValue(ele);
                        break;
                    case 10:
                        OriginatingCompanySupplementalCode = GetValue(ele);
                        break;
                    case 11:
                        DFI_IDNumberQualifier2 = GetValue(ele);
                        break;
                    case 12:
                        DFI_IdentificationNumber2 = GetValue(ele);
                        break;
                    case 13:
                        AccountNumberQualifier2 = GetValue(ele);
                        break;
                    case 14:
                        AccountNumber2 = GetValue(ele);
                        break;
                    case 15:
                        Date = GetValue(ele);
                        break;
                    case 16:
                        BusinessFunctionCode = GetValue(ele);
                        break;
                    case 17:
                        DFI_IDNumberQualifier3 = GetValue(ele);
                        break;
                    case 18:
                        DFI_IdentificationNumber3 = GetValue(ele);
                        break;
                    case 19:
                        AccountNumberQualifier3 = GetValue(ele);
                        break;
                    // Index 20 is the last case and matches the twenty-first value written by
                    // Write.
                    case 20:
                        AccountNumber3 = GetValue(ele);
                        break;

                
                }
            }
		}
    }
}
