/*
 * Carries a BCA segment as fifteen string properties and moves them between an object and the
 * writer's value list. Write calls base.Write, appends the tag and every property in declaration
 * order, then calls WriteToBuffer. Load does the reverse, sending element i to the property at
 * position i. Four properties hold dates and are told apart only by position, so the order in
 * Write and the case numbers in Load must stay in step.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BCA : DocumentSegment
    {
        public BCA()
            : base()
        {
            this.Name = "BCA";
        }

        public String TransactionSetPurposeCode { get; set; } // 353 [|1||Transaction Set Purpose Code||True|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String AcknowledgmentType { get; set; } // 587 [|2||Acknowledgment Type||True|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String PurchaseOrderNumber { get; set; } // 324 [|3||Purchase Order Number||True|False|False|False||False|False|1|22|False||True|True|0|0|0|]
        public String ReleaseNumber { get; set; } // 328 [|4||Release Number||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String ChangeOrderSequenceNumber { get; set; } // 396 [|5||Change Order Sequence Number||False|False|False|False||False|False|1|8|False||True|True|0|0|0|]
        /// <summary>
        /// The first date is the sixth value after the tag (element index 5). It follows
        /// ChangeOrderSequenceNumber and is not grouped with the later dates.
        /// </summary>
        public String Date { get; set; } // 373 [|6||Date||True|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String RequestReferenceNumber { get; set; } // 367 [|7||Request Reference Number||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String ContractNumber { get; set; } // 366 [|8||Contract Number||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String ReferenceIdentification { get; set; } // 127 [|9||Reference Identification||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        /// <summary>
        /// Date1, Date2 and Date3 are the tenth to twelfth values, at element indexes 9, 10 and 11.
        /// </summary>
        public String Date1 { get; set; } // 373 [|10||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String Date2 { get; set; } // 373 [|11||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String Date3 { get; set; } // 373 [|12||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String PurchaseOrderTypeCode { get; set; } // 353 [|13||Purchase Order Type Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String SecurityLevelCode { get; set; } // 770 [|14||Security Level Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String TransactionTypeCode { get; set; } // 640 [|15||Transaction Type Code||False|False|False|False||False|False|2|3|False||True|True|0|0|0|]

        public override void Write(WriteArguments w)
        {
            // Runs before the tag is added, so any base output stays ahead of this segment.
            base.Write(w);

            w.Values.Add("BCA");
        
            // Each property is added even when null; with only Date2 set, the tag is followed by
            // ten nulls, Date2 and four nulls.
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.AcknowledgmentType);
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.ReleaseNumber);
            w.Values.Add(this.ChangeOrderSequenceNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.RequestReferenceNumber);
            w.Values.Add(this.ContractNumber);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Date2);
            w.Values.Add(this.Date3);
            w.Values.Add(this.PurchaseOrderTypeCode);
            w.Values.Add(this.SecurityLevelCode);
            w.Values.Add(this.TransactionTypeCode);

            // Runs only after all fifteen values are queued.
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Each element is read once and routed by its index; a null segment throws
            // NullReferenceException at the Count read.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.TransactionSetPurposeCode = this.GetValue(element);
                    continue;
			
		            case 1:
                    this.AcknowledgmentType = this.GetValue(element);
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
                    // continue moves straight to the next element; C# requires each case to end
                    // this way or with break.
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
                    this.Date3 = this.GetValue(element);
                    continue;
			
		            case 12:
                    this.PurchaseOrderTypeCode = this.GetValue(element);
                    continue;
			
		            case 13:
                    this.SecurityLevelCode = this.GetValue(element);
                    continue;
			
		            case 14:
                    this.TransactionTypeCode = this.GetValue(element);
                    // Index 14 is the last mapped position. Further elements are skipped, and
                    // properties beyond the segment's length keep their earlier values.
                    continue;
			
                }
            }
        }
    }
}
