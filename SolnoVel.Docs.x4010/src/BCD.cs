/*
 * Represents a BCD segment as fifteen string properties. Write runs base.Write, adds the tag, adds
 * every property in declaration order, null or not, and finishes with WriteToBuffer. Load assigns
 * parsed elements to properties by index. Three dates share one kind of value and differ only in
 * position. Any reordering must therefore be made in Write and Load together, or loaded values
 * land in the wrong properties.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BCD : DocumentSegment
    {
        public BCD()
            : base()
        {
            this.Name = "BCD";
        }

        public String Date { get; set; } // 373 [|1||Date||True|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String CreditDebitAdjustmentNumber { get; set; } // 157 [|2||Credit/Debit Adjustment Number||True|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String TransactionHandlingCode { get; set; } // 1005 [|3||Transaction Handling Code||True|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        /// <summary>
        /// Amount is a string like every other property; no numeric parsing or formatting happens
        /// in this class.
        /// </summary>
        public String Amount { get; set; } // 782 [|4||Amount||True|False|False|False||False|False|1|18|False||True|True|0|0|0|]
        public String CreditDebitFlagCode { get; set; } // 403 [|5||Credit/Debit Flag Code||True|False|False|False||False|False|1|2|False||True|True|0|0|0|]
        /// <summary>
        /// Date1 is the sixth value after the tag (element index 5) and Date2 is the ninth (index
        /// 8); both are separate from Date at index 0.
        /// </summary>
        public String Date1 { get; set; } // 373 [|6||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String InvoiceNumber { get; set; } // 76 [|7||Invoice Number||False|False|False|False||False|False|1|22|False||True|True|0|0|0|]
        public String VendorOrderNumber { get; set; } // 68 [|8||Vendor Order Number||False|False|False|False||False|False|1|22|False||True|True|0|0|0|]
        public String Date2 { get; set; } // 373 [|9||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String PurchaseOrderNumber { get; set; } // 324 [|10||Purchase Order Number||False|False|False|False||False|False|1|22|False||True|True|0|0|0|]
        public String TransactionSetPurposeCode { get; set; } // 353 [|11||Transaction Set Purpose Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String TransactionTypeCode { get; set; } // 640 [|12||Transaction Type Code||False|False|False|False||False|False|2|3|False||True|True|0|0|0|]
        public String ReferenceIdentificationQualifier { get; set; } // 128 [|13||Reference Identification Qualifier||False|False|False|False||False|False|2|3|False||True|True|0|0|0|]
        /// <summary>
        /// ReferenceIdentificationQualifier and ReferenceIdentification sit next to each other as
        /// the thirteenth and fourteenth values, loaded from indexes 12 and 13.
        /// </summary>
        public String ReferenceIdentification { get; set; } // 127 [|14||Reference Identification||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String ActionCode { get; set; } // 306 [|15||Action Code||False|False|False|False||False|False|1|1|False||True|True|0|0|0|]

        public override void Write(WriteArguments w
        )
        {
            // Any base output is placed in w before this segment's tag.
            base.Write(w);

            w.Values.Add("BCD");
        
            // Example: with only Date, Amount and ActionCode set, Write adds the tag, the date,
            // two nulls, the amount, ten nulls and the action code.
            w.Values.Add(this.Date);
            w.Values.Add(this.CreditDebitAdjustmentNumber);
            w.Values.Add(this.TransactionHandlingCode);
            w.Values.Add(this.Amount);
            w.Values.Add(this.CreditDebitFlagCode);
            w.Values.Add(this.Date1);
            w.Values.Add(this.InvoiceNumber);
            w.Values.Add(this.VendorOrderNumber);
            w.Values.Add(this.Date2);
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ActionCode);

            // Called once all fifteen values are in w.Values.
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment
        )
        {
            // The bound is the element count, not fifteen, so a short segment stops early and
            // leaves the unreached properties as they were.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.Date = this.GetValue(element);
                    // continue ends this case and goes on to the next element.
                    continue;
			
		            case 1:
                    this.CreditDebitAdjustmentNumber = this.GetValue(element);
                    continue;
			
		            case 2:
                    this.TransactionHandlingCode = this.GetValue(element);
                    continue;
			
		            case 3:
                    this.Amount = this.GetValue(element);
                    continue;
			
		            case 4:
                    this.CreditDebitFlagCode = this.GetValue(element);
                    continue;
			
		            case 5:
                    this.Date1 = this.GetValue(element);
                    continue;
			
		            case 6:
                    this.InvoiceNumber = this.GetValue(element);
                    continue;
			
		            case 7:
                    this.VendorOrderNumber = this.GetValue(element);
                    continue;
			
		            case 8:
                    this.Date2 = this.GetValue(element);
                    continue;
			
		            case 9:
                    this.PurchaseOrderNumber = this.GetValue(element);
                    continue;
			
		            case 10:
                    this.TransactionSetPurposeCode = this.GetValue(element);
                    continue;
			
		            case 11:
                    this.TransactionTypeCode = this.GetValue(element);
                    continue;
			
		            case 12:
                    this.ReferenceIdentificationQualifier = this.GetValue(element);
                    continue;
			
		            case 13:
                    this.ReferenceIdentification = this.GetValue(element);
                    continue;
			
		            case 14:
                    this.ActionCode = this.GetValue(element);
                    // ActionCode at index 14 is the last mapping; any sixteenth or later element
                    // is read and then ignored.
                    continue;
			
                }
            }
        }
    }
}
