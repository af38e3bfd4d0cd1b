/*
 * Holds a BAA segment as six string properties. Write runs base.Write, then queues the tag and the
 * six values in a fixed order and passes them to WriteToBuffer. Load copies parsed elements into
 * the properties purely by position, so the order in Write and the case numbers in Load must
 * change together.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BAA : DocumentSegment
    {
        public BAA()
            : base()
        {
            this.Name = "BAA";
        }

        public String TransactionSetPurposeCode { get; set; } // 353 [|1||Transaction Set Purpose Code||True|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String TransactionTypeCode { get; set; } // 640 [|2||Transaction Type Code||True|False|False|False||False|False|2|3|False||True|True|0|0|0|]
        public String Date { get; set; } // 373 [|3||Date||True|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String ReferenceIdentificationQualifier { get; set; } // 128 [|4||Reference Identification Qualifier||True|False|False|False||False|False|2|3|False||True|True|0|0|0|]
        public String ReferenceIdentification { get; set; } // 127 [|5||Reference Identification||True|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String Time { get; set; } // 337 [|6||Time||True|False|False|False||False|False|4|4|False||True|True|0|0|0|]

        /// <summary>
        /// Example: with only TransactionSetPurposeCode and Date set, w.Values gains seven entries:
        /// the tag, the purpose code, null, the date and three nulls.
        /// </summary>
        public override void Write(WriteArguments w
        )
        {
            base.Write(w);

            w.Values.Add("BAA");
        
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Time);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment
        )
        {
            // Properties whose index is never reached are not cleared, so loading into a reused
            // instance keeps values from earlier calls; element indexes from 6 upward fall through
            // the switch and are ignored.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.TransactionSetPurposeCode = this.GetValue(element);
                    continue;
			
		            case 1:
                    this.TransactionTypeCode = this.GetValue(element);
                    continue;
			
		            case 2:
                    this.Date = this.GetValue(element);
                    continue;
			
		            case 3:
                    this.ReferenceIdentificationQualifier = this.GetValue(element);
                    continue;
			
		            case 4:
                    this.ReferenceIdentification = this.GetValue(element);
                    continue;
			
		            case 5:
                    this.Time = this.GetValue(element);
                    continue;
			
                }
            }
        }
    }
}
