/*
 * Maps a BAT segment to four string properties. Write sends the tag and the four values through
 * w.Values to WriteToBuffer, and Load reads them back by element index in the same order.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BAT : DocumentSegment
    {
        public BAT()
            : base()
        {
            this.Name = "BAT";
        }

        public String Date { get; set; } // 373 [|1||Date||True|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String Time { get; set; } // 337 [|2||Time||True|False|False|False||False|False|4|4|False||True|True|0|0|0|]
        public String ReferenceIdentification { get; set; } // 127 [|3||Reference Identification||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String BatchTypeCode { get; set; } // 1093 [|4||Batch Type Code||False|False|False|False||False|False|1|2|False||True|True|0|0|0|]

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BAT");
        
            // Values go in as stored strings, with no formatting or length checks here, so Date
            // and Time are written exactly as set, null included.
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.BatchTypeCode);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 to 3 are mapped; extra elements are skipped, and missing ones leave
            // the matching properties unchanged.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.Date = this.GetValue(element);
                    continue;
			
		            case 1:
                    this.Time = this.GetValue(element);
                    continue;
			
		            case 2:
                    this.ReferenceIdentification = this.GetValue(element);
                    continue;
			
		            case 3:
                    this.BatchTypeCode = this.GetValue(element);
                    continue;
			
                }
            }
        }
    }
}
