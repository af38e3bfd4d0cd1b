/*
 * Converts a BAK segment between ten string properties and the writer's value list. Write runs
 * base.Write, adds the tag, adds the ten properties in declaration order and then calls
 * WriteToBuffer. Load assigns each parsed element to the property whose position it shares. Only
 * position links the two methods, so reordering properties in one without the other puts values
 * into the wrong properties on the next load.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BAK : DocumentSegment
    {
        public BAK()
            : base()
        {
            this.Name = "BAK";
        }

        public String TransactionSetPurposeCode { get; set; } // 353 [|1||Transaction Set Purpose Code||True|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String AcknowledgmentType { get; set; } // 587 [|2||Acknowledgment Type||True|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String PurchaseOrderNumber { get; set; } // 324 [|3||Purchase Order Number||True|False|False|False||False|False|1|22|False||True|True|0|0|0|]
        public String Date { get; set; } // 373 [|4||Date||True|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String ReleaseNumber { get; set; } // 328 [|5||Release Number||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String RequestReferenceNumber { get; set; } // 367 [|6||Request Reference Number||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String ContractNumber { get; set; } // 366 [|7||Contract Number||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String ReferenceIdentification { get; set; } // 127 [|8||Reference Identification||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        /// <summary>
        /// Holds a second date at a different position from Date: Date is the fourth value after
        /// the tag (element index 3), and Date1 is the ninth (index 8).
        /// </summary>
        public String Date1 { get; set; } // 373 [|9||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String TransactionTypeCode { get; set; } // 640 [|10||Transaction Type Code||False|False|False|False||False|False|2|3|False||True|True|0|0|0|]

        public override void Write(WriteArguments w
        )
        {
            // Called before the tag is added, so anything the base class places in w comes ahead
            // of this segment.
            base.Write(w);

            w.Values.Add("BAK");
        
            // Every property is added even when null, which keeps TransactionTypeCode tenth after
            // the tag no matter how many earlier fields are empty.
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.AcknowledgmentType);
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.ReleaseNumber);
            w.Values.Add(this.RequestReferenceNumber);
            w.Values.Add(this.ContractNumber);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date1);
            w.Values.Add(this.TransactionTypeCode);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment
        )
        {
            // Example: a segment with four elements fills TransactionSetPurposeCode,
            // AcknowledgmentType, PurchaseOrderNumber and Date, and leaves the other six
            // properties untouched.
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
                    this.Date = this.GetValue(element);
                    continue;
			
		            case 4:
                    this.ReleaseNumber = this.GetValue(element);
                    continue;
			
		            case 5:
                    this.RequestReferenceNumber = this.GetValue(element);
                    continue;
			
		            case 6:
                    this.ContractNumber = this.GetValue(element);
                    continue;
			
		            case 7:
                    this.ReferenceIdentification = this.GetValue(element);
                    continue;
			
		            case 8:
                    this.Date1 = this.GetValue(element);
                    continue;
			
		            case 9:
                    this.TransactionTypeCode = this.GetValue(element);
                    // Index 9 is the last one mapped; any further elements pass through the switch
                    // without effect.
                    continue;
			
                }
            }
        }
    }
}
