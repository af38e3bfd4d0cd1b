/*
 * Represents a BBC segment with two string properties. Write queues the tag, ClaimTypeCode and
 * Description for WriteToBuffer, and Load reads them back from element indexes 0 and 1.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BBC : DocumentSegment
    {
        public BBC()
            : base()
        {
            this.Name = "BBC";
        }

        public String ClaimTypeCode { get; set; } // 1367 [|1||Claim Type Code||False|False|True|False||False|False|1|1|False||True|True|0|0|0|]
        public String Description { get; set; } // 352 [|2||Description||False|False|False|False||False|False|1|80|False||True|True|0|0|0|]

        public override void Write(WriteArguments w)
        {
            // Goes first, so any base output precedes the tag.
            base.Write(w);

            w.Values.Add("BBC");
        
            w.Values.Add(this.ClaimTypeCode);
            w.Values.Add(this.Description);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with one element sets only ClaimTypeCode; any element past the second is
            // ignored.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.ClaimTypeCode = this.GetValue(element);
                    continue;
			
		            case 1:
                    this.Description = this.GetValue(element);
                    continue;
			
                }
            }
        }
    }
}
