/*
 * Maps one ACT segment to nine string properties and back. Write queues the tag "ACT" and then the
 * nine properties, in declaration order, into w.Values, between the base Write call and the base
 * WriteToBuffer call. Load walks the parsed elements and assigns each one by its position. Write
 * and Load rely on the same field order, so a change to one list must be made in the other.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class ACT : DocumentSegment
    {
        /// <summary>
        /// Only the segment name is set here; all nine properties stay null until Load or a caller
        /// fills them.
        /// </summary>
        public ACT()
        {
        
            Name = "ACT";

        }
        public string AccountNumber1 { get; set; }
        
        public string Name1 { get; set; }
        
        public string IdentificationCodeQualifier { get; set; }
        
        public string IdentificationCode { get; set; }
        
        public string AccountNumberQualifier { get; set; }
        
        public string AccountNumber2 { get; set; }
        
        public string Description { get; set; }
        
        public string PaymentMethodTypeCode { get; set; }
        
        public string BenefitStatusCode { get; set; }


        /// <summary>
        /// Properties are added as they are, null included, so every call queues exactly ten
        /// values: the tag and nine fields.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("ACT");
            w.Values.Add(this.AccountNumber1);
            w.Values.Add(this.Name1);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.AccountNumberQualifier);
            w.Values.Add(this.AccountNumber2);
            w.Values.Add(this.Description);
            w.Values.Add(this.PaymentMethodTypeCode);
            w.Values.Add(this.BenefitStatusCode);
           
            // Called only after the last property is queued, so the buffer step gets the full list
            // of ten values.
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // Load's index 0 reads the value that Write puts right after the tag. With three
            // elements, only AccountNumber1, Name1 and IdentificationCodeQualifier are set, and
            // the other six keep their earlier values. Elements past index 8 match no case and are
            // ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.AccountNumber1 = base.GetValue(e);
                        break;
                    case 1:
                        this.Name1 = base.GetValue(e);
                        break;
                    case 2:
                        this.IdentificationCodeQualifier = base.GetValue(e);
                        break;
                    case 3:
                        this.IdentificationCode = base.GetValue(e);
                        break;
                    case 4:
                        this.AccountNumberQualifier = base.GetValue(e);
                        break;
                    case 5:
                        this.AccountNumber2 = base.GetValue(e);
                        break;
                    case 6:
                        this.Description = base.GetValue(e);
                        break;
                    case 7:
                        this.PaymentMethodTypeCode = base.GetValue(e);
                        break;
                    case 8:
                        this.BenefitStatusCode = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
