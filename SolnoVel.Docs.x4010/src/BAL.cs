/*
 * Carries a BAL segment as three string properties. Write queues the tag and the three values in
 * order before calling WriteToBuffer, and Load fills the properties from parsed elements by
 * position.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BAL : DocumentSegment
    {
        public BAL()
            : base()
        {
            this.Name = "BAL";
        }

        public String BalanceTypeCode { get; set; } // 1038 [|1||Balance Type Code||True|False|False|False||False|False|1|2|False||True|True|0|0|0|]
        public String AmountQualifierCode { get; set; } // 522 [B|2||Amount Qualifier Code||True|False|False|False||False|False|1|3|False||True|True|0|0|0|]
        public String MonetaryAmount { get; set; } // 782 [|3||Monetary Amount||True|False|False|False||False|False|1|18|False||True|True|0|0|0|]

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BAL");
        
            w.Values.Add(this.BalanceTypeCode);
            w.Values.Add(this.AmountQualifierCode);
            w.Values.Add(this.MonetaryAmount);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Example: a segment with two elements sets BalanceTypeCode and AmountQualifierCode.
            // MonetaryAmount keeps its prior value, which is null on a new instance, and a fourth
            // element would be ignored.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.BalanceTypeCode = this.GetValue(element);
                    continue;
			
		            case 1:
                    this.AmountQualifierCode = this.GetValue(element);
                    continue;
			
		            case 2:
                    this.MonetaryAmount = this.GetValue(element);
                    continue;
			
                }
            }
        }
    }
}
