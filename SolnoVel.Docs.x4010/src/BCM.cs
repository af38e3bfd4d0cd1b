/*
 * Maps a BCM segment to twelve string properties. Write calls base.Write, queues the tag and then
 * every property in declaration order, and hands the list to WriteToBuffer. Load copies parsed
 * elements into the properties by index. Dates and freeform descriptions each occur twice and are
 * told apart only by position, so Write and Load have to keep one shared order.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BCM : DocumentSegment
    {
        public BCM()
            : base()
        {
            this.Name = "BCM";
        }

        public String TransactionSetPurposeCode { get; set; } // 353 [|1||Transaction Set Purpose Code||True|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String Date { get; set; } // 373 [|2||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        /// <summary>
        /// Date1 is the third value after the tag (element index 2), right after Date at index 1.
        /// </summary>
        public String Date1 { get; set; } // 373 [R|3||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String ContractNumber { get; set; } // 366 [R|4||Contract Number||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String FreeformDescription { get; set; } // 352 [|5||Freeform Description||False|False|False|False||False|False|1|80|False||True|True|0|0|0|]
        public String ContractActionCode { get; set; } // 1343 [R|6||Contract Action Code||False|False|False|False||False|False|1|2|False||True|True|0|0|0|]
        public String ProgramTypeCode { get; set; } // 818 [|7||Program Type Code||False|False|False|False||False|False|1|1|False||True|True|0|0|0|]
        /// <summary>
        /// FreeformDescription1 is the eighth value (index 7), separate from FreeformDescription at
        /// index 4.
        /// </summary>
        public String FreeformDescription1 { get; set; } // 352 [|8||Freeform Description||False|False|False|False||False|False|1|80|False||True|True|0|0|0|]
        public String ContractingFundingCode { get; set; } // 461 [|9||Contracting/Funding Code||False|False|False|False||False|False|1|1|False||True|True|0|0|0|]
        public String ContractTypeCode { get; set; } // 353 [|10||Contract Type Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String SecurityLevelCode { get; set; } // 770 [|11||Security Level Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String CurrencyCode { get; set; } // 771 [|12||Currency Code||False|False|False|False||False|False|3|3|False||True|True|0|0|0|]

        public override void Write(WriteArguments w)
        {
            // Anything the base class adds to w goes in before this segment's tag.
            base.Write(w);

            w.Values.Add("BCM");
        
            // Example: with TransactionSetPurposeCode and ContractNumber set, the list after the
            // tag is the purpose code, two nulls, the contract number and eight nulls.
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.Date1);
            w.Values.Add(this.ContractNumber);
            w.Values.Add(this.FreeformDescription);
            w.Values.Add(this.ContractActionCode);
            w.Values.Add(this.ProgramTypeCode);
            w.Values.Add(this.FreeformDescription1);
            w.Values.Add(this.ContractingFundingCode);
            w.Values.Add(this.ContractTypeCode);
            w.Values.Add(this.SecurityLevelCode);
            w.Values.Add(this.CurrencyCode);

            // Called only after all twelve values are queued.
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A null segment throws NullReferenceException at the Count read; a segment with fewer
            // than twelve elements leaves the unreached properties as they were.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.TransactionSetPurposeCode = this.GetValue(element);
                    // continue ends the case and moves on to the next element.
                    continue;
			
		            case 1:
                    this.Date = this.GetValue(element);
                    continue;
			
		            case 2:
                    this.Date1 = this.GetValue(element);
                    continue;
			
		            case 3:
                    this.ContractNumber = this.GetValue(element);
                    continue;
			
		            case 4:
                    this.FreeformDescription = this.GetValue(element);
                    continue;
			
		            case 5:
                    this.ContractActionCode = this.GetValue(element);
                    continue;
			
		            case 6:
                    this.ProgramTypeCode = this.GetValue(element);
                    continue;
			
		            case 7:
                    this.FreeformDescription1 = this.GetValue(element);
                    continue;
			
		            case 8:
                    this.ContractingFundingCode = this.GetValue(element);
                    continue;
			
		            case 9:
                    this.ContractTypeCode = this.GetValue(element);
                    continue;
			
		            case 10:
                    this.SecurityLevelCode = this.GetValue(element);
                    continue;
			
		            case 11:
                    this.CurrencyCode = this.GetValue(element);
                    // CurrencyCode at index 11 is the last mapping; later elements fall through
                    // the switch and are ignored.
                    continue;
			
                }
            }
        }
    }
}
