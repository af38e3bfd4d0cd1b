/*
 * Holds a BAU segment as six string properties. Write adds the tag and the six values, in
 * declaration order, to w.Values and then calls WriteToBuffer. Load assigns each parsed element to
 * the property at its index. The shared order between these two methods is their only link, so
 * fields must be reordered in both at once.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BAU : DocumentSegment
    {
        public BAU()
            : base()
        {
            this.Name = "BAU";
        }

        public String ReferenceIdentification { get; set; } // 127 [|1||Reference Identification||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String PaymentMethodCode { get; set; } // 418 [|2||Payment Method Code||False|False|False|False||False|False|3|3|False||True|True|0|0|0|]
        public String DFIIDNumberQualifier { get; set; } // 506 [|3||DFI ID Number Qualifier||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String DFIIdentificationNumber { get; set; } // 508 [|4||DFI Identification Number||False|False|False|False||False|False|3|12|False||True|True|0|0|0|]
        public String AccountNumber { get; set; } // 507 [|5||Account Number||False|False|False|False||False|False|1|35|False||True|True|0|0|0|]
        /// <summary>
        /// The suffix keeps it distinct from the Name member that the constructor sets to the tag;
        /// it is the sixth value written and is loaded from element index 5.
        /// </summary>
        public String Name1 { get; set; } // 93 [|6||Name||False|False|False|False||False|False|1|60|False||True|True|0|0|0|]

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BAU");
        
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.PaymentMethodCode);
            w.Values.Add(this.DFIIDNumberQualifier);
            w.Values.Add(this.DFIIdentificationNumber);
            w.Values.Add(this.AccountNumber);
            w.Values.Add(this.Name1);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Example: a segment of three elements sets ReferenceIdentification, PaymentMethodCode
            // and DFIIDNumberQualifier only; the remaining fields, including Name1, keep their
            // earlier values.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.ReferenceIdentification = this.GetValue(element);
                    continue;
			
		            case 1:
                    this.PaymentMethodCode = this.GetValue(element);
                    continue;
			
		            case 2:
                    this.DFIIDNumberQualifier = this.GetValue(element);
                    continue;
			
		            case 3:
                    this.DFIIdentificationNumber = this.GetValue(element);
                    continue;
			
		            case 4:
                    this.AccountNumber = this.GetValue(element);
                    continue;
			
		            case 5:
                    this.Name1 = this.GetValue(element);
                    continue;
			
                }
            }
        }
    }
}
