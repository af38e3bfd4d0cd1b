/*
 * Maps the four values of an ADX segment to string properties. Write queues "ADX" and then the
 * properties in a fixed order. Load assigns parsed elements back by the same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class ADX : DocumentSegment
    {
        public ADX()
        {
        
            Name = "ADX";

        }
        public string MonetaryAmount { get; set; }
        
        public string AdjustmentReasonCode { get; set; }
        
        public string ReferenceIdentificationQualifier { get; set; }
        
        public string ReferenceIdentification { get; set; }


        /// <summary>
        /// Queues five values between the base Write and WriteToBuffer calls; null properties are
        /// queued as null.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("ADX");
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.AdjustmentReasonCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // Load fills only the positions that are present and never clears the others. For
            // example, two elements set MonetaryAmount and AdjustmentReasonCode and leave both
            // reference fields unchanged. Elements past index 3 are skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.MonetaryAmount = base.GetValue(e);
                        break;
                    case 1:
                        this.AdjustmentReasonCode = base.GetValue(e);
                        break;
                    case 2:
                        this.ReferenceIdentificationQualifier = base.GetValue(e);
                        break;
                    case 3:
                        this.ReferenceIdentification = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
