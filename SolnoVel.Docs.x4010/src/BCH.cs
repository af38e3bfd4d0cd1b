/*
 * Converts a BCH segment between sixteen string properties and the writer's value list. Write
 * calls base.Write, appends the tag and each property in declaration order, and then calls
 * WriteToBuffer. Load reads a parsed segment and hands element i to the property at position i.
 * Only position ties a value to its property. The three dates and the other repeated kinds of
 * value therefore depend on Write and Load listing the properties in one order.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BCH : DocumentSegment
    {
        public BCH()
            : base()
        {
            this.Name = "BCH";
        }

        public String TransactionSetPurposeCode { get; set; } // 353 [|1||Transaction Set Purpose Code||True|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        /// <summary>
        /// PurchaseOrderTypeCode is the second value after the tag and comes from element index 1.
        /// </summary>
        public String PurchaseOrderTypeCode { get; set; } // 353 [|2||Purchase Order Type Code||True|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String PurchaseOrderNumber { get; set; } // 324 [|3||Purchase Order Number||True|False|False|False||False|False|1|22|False||True|True|0|0|0|]
        public String ReleaseNumber { get; set; } // 328 [|4||Release Number||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String ChangeOrderSequenceNumber { get; set; } // 396 [|5||Change Order Sequence Number||False|False|False|False||False|False|1|8|False||True|True|0|0|0|]
        /// <summary>
        /// Date is sixth (index 5); Date1 and Date2 come later as the tenth and eleventh values
        /// (indexes 9 and 10).
        /// </summary>
        public String Date { get; set; } // 373 [|6||Date||True|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String RequestReferenceNumber { get; set; } // 367 [|7||Request Reference Number||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String ContractNumber { get; set; } // 366 [|8||Contract Number||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String ReferenceIdentification { get; set; } // 127 [|9||Reference Identification||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String Date1 { get; set; } // 373 [|10||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String Date2 { get; set; } // 373 [|11||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        /// <summary>
        /// ContractTypeCode is the twelfth value, loaded from index 11.
        /// </summary>
        public String ContractTypeCode { get; set; } // 353 [|12||Contract Type Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String SecurityLevelCode { get; set; } // 770 [|13||Security Level Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        /// <summary>
        /// AcknowledgmentType is the fourteenth value here, loaded from index 13.
        /// </summary>
        public String AcknowledgmentType { get; set; } // 587 [|14||Acknowledgment Type||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String TransactionTypeCode { get; set; } // 640 [|15||Transaction Type Code||False|False|False|False||False|False|2|3|False||True|True|0|0|0|]
        public String PurchaseCategory { get; set; } // 1019 [|16||Purchase Category||False|False|False|False||False|False|3|3|False||True|True|0|0|0|]

        public override void Write(WriteArguments w)
        {
            // Runs first, so any base output precedes the tag.
            base.Write(w);

            w.Values.Add("BCH");
        
            // Null properties are still added; with only PurchaseOrderNumber and PurchaseCategory
            // set, the tag is followed by two nulls, the order number, twelve nulls and the
            // category.
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.PurchaseOrderTypeCode);
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.ReleaseNumber);
            w.Values.Add(this.ChangeOrderSequenceNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.RequestReferenceNumber);
            w.Values.Add(this.ContractNumber);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Date2);
            w.Values.Add(this.ContractTypeCode);
            w.Values.Add(this.SecurityLevelCode);
            w.Values.Add(this.AcknowledgmentType);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.PurchaseCategory);

            // Receives all sixteen queued values at once.
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A null segment throws NullReferenceException at the Count read; a short segment
            // stops early and leaves later properties unchanged.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                // There is no default branch, so unmatched indexes do nothing.
                switch (i)
                {
		            case 0:
                    this.TransactionSetPurposeCode = this.GetValue(element);
                    // continue skips to the next element, ending the case as break would.
                    continue;
			
		            case 1:
                    this.PurchaseOrderTypeCode = this.GetValue(element);
                    continue;
			
		            case 2:
                    this.PurchaseOrderNumber = this.GetValue(element);
                    continue;
			
		            case 3:
                    this.ReleaseNumber = this.GetValue(element);
                    continue;
			
		            case 4:
                    this.ChangeOrderSequenceNumber = this.GetValue(element);
                    continue;
			
		            case 5:
                    this.Date = this.GetValue(element);
                    continue;
			
		            case 6:
                    this.RequestReferenceNumber = this.GetValue(element);
                    continue;
			
		            case 7:
                    this.ContractNumber = this.GetValue(element);
                    continue;
			
		            case 8:
                    this.ReferenceIdentification = this.GetValue(element);
                    continue;
			
		            case 9:
                    this.Date1 = this.GetValue(element);
                    continue;
			
		            case 10:
                    this.Date2 = this.GetValue(element);
                    continue;
			
		            case 11:
                    this.ContractTypeCode = this.GetValue(element);
                    continue;
			
		            case 12:
                    this.SecurityLevelCode = this.GetValue(element);
                    continue;
			
		            case 13:
                    this.AcknowledgmentType = this.GetValue(element);
                    continue;
			
		            case 14:
                    this.TransactionTypeCode = this.GetValue(element);
                    continue;
			
		            case 15:
                    this.PurchaseCategory = this.GetValue(element);
                    // PurchaseCategory at index 15 is the last mapped position; extra elements
                    // drop through the switch unused.
                    continue;
			
                }
            }
        }
    }
}
