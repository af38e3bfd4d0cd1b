/*
 * Maps the five elements of an RMR segment to string properties. Write queues "RMR" and then the
 * reference, action and amount values in order. Load assigns parsed elements back by position
 * through a switch.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class RMR : DocumentSegment
    {
        public RMR()
        {
        
            Name = "RMR";

        }
        public string ReferenceIdentificationQualifier { get; set; }
        
        public string ReferenceIdentification { get; set; }
        
        public string PaymentActionCode { get; set; }
        
        public string MonetaryAmount1 { get; set; }
        
        public string MonetaryAmount2 { get; set; }


        /// <summary>
        /// Six values are queued: the tag, then five properties. The amounts are written as the
        /// strings they hold, with no parsing or formatting.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("RMR");
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.PaymentActionCode);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.MonetaryAmount2);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // With three elements, the reference qualifier, the reference and PaymentActionCode
            // are set, and both amounts keep their previous values. Indexes above 4 match no case
            // and are skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.ReferenceIdentificationQualifier = base.GetValue(e);
                        break;
                    case 1:
                        this.ReferenceIdentification = base.GetValue(e);
                        break;
                    case 2:
                        this.PaymentActionCode = base.GetValue(e);
                        break;
                    case 3:
                        this.MonetaryAmount1 = base.GetValue(e);
                        break;
                    case 4:
                        this.MonetaryAmount2 = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
