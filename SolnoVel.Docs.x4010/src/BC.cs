/*
 * Maps a BC segment to seven string properties. Write adds the tag and all seven values, null or
 * not, to w.Values in declaration order and then calls WriteToBuffer. Load fills the properties
 * from a parsed segment by element index, matching that order.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BC : DocumentSegment
    {
        public BC()
            : base()
        {
            // Name gets the two-letter tag, the same text Write adds as a literal.
            this.Name = "BC";
        }

        public String TransactionSetPurposeCode { get; set; } // 353 [|1||Transaction Set Purpose Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String Date { get; set; } // 373 [|2||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String Time { get; set; } // 337 [|3||Time||False|False|False|False||False|False|4|4|False||True|True|0|0|0|]
        public String ReferenceIdentification { get; set; } // 127 [|4||Reference Identification||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        /// <summary>
        /// A second reference value, distinct from ReferenceIdentification: it is fifth after the
        /// tag and is loaded from element index 4.
        /// </summary>
        public String ReferenceIdentification1 { get; set; } // 127 [|5||Reference Identification||False|False|True|False||False|False|1|30|False||True|True|0|0|0|]
        public String TransactionTypeCode { get; set; } // 640 [|6||Transaction Type Code||False|False|False|False||False|False|2|3|False||True|True|0|0|0|]
        public String ActionCode { get; set; } // 306 [|7||Action Code||False|False|True|False||False|False|1|1|False||True|True|0|0|0|]

        /// <summary>
        /// Example: with TransactionSetPurposeCode and ActionCode set, the list after the tag is
        /// the purpose code, five nulls, then the action code.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BC");
        
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.ActionCode);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Properties are only assigned, never cleared, so elements absent from a shorter
            // segment leave earlier values in place; indexes above 6 are skipped.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.TransactionSetPurposeCode = this.GetValue(element);
                    continue;
			
		            case 1:
                    this.Date = this.GetValue(element);
                    continue;
			
		            case 2:
                    this.Time = this.GetValue(element);
                    continue;
			
		            case 3:
                    this.ReferenceIdentification = this.GetValue(element);
                    continue;
			
		            case 4:
                    this.ReferenceIdentification1 = this.GetValue(element);
                    continue;
			
		            case 5:
                    this.TransactionTypeCode = this.GetValue(element);
                    continue;
			
		            case 6:
                    this.ActionCode = this.GetValue(element);
                    continue;
			
                }
            }
        }
    }
}
