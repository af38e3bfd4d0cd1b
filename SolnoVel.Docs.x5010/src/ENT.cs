/*
 * Maps the four elements of an ENT segment to string properties. Write queues "ENT" and the
 * properties in order, and Load reads parsed elements back into them by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class ENT : DocumentSegment
    {
        public ENT()
        {
        
            Name = "ENT";

        }
        public string AssignedNumber { get; set; }
        
        public string EntityIdentifierCode { get; set; }
        
        public string IdentificationCodeQualifier { get; set; }
        
        public string IdentificationCode { get; set; }


        /// <summary>
        /// Five values are queued; null properties are included so that IdentificationCode stays
        /// last.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("ENT");
            w.Values.Add(this.AssignedNumber);
            w.Values.Add(this.EntityIdentifierCode);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 to 3 are read. A shorter segment leaves the trailing properties
            // unchanged, for example IdentificationCode when there are three elements.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.AssignedNumber = base.GetValue(e);
                        break;
                    case 1:
                        this.EntityIdentifierCode = base.GetValue(e);
                        break;
                    case 2:
                        this.IdentificationCodeQualifier = base.GetValue(e);
                        break;
                    case 3:
                        this.IdentificationCode = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
