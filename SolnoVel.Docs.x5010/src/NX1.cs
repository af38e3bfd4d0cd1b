/*
 * Maps the four entity identifier codes of an NX1 segment to string properties. Write queues "NX1"
 * and the codes in numeric order, and Load assigns parsed elements back by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class NX1 : DocumentSegment
    {
        public NX1()
        {
        
            Name = "NX1";

        }
        public string EntityIdentifierCode1 { get; set; }
        
        public string EntityIdentifierCode2 { get; set; }
        
        public string EntityIdentifierCode3 { get; set; }
        
        public string EntityIdentifierCode4 { get; set; }


        /// <summary>
        /// The codes are queued as five values, tag included. A null code still takes its slot so
        /// that later codes keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("NX1");
            w.Values.Add(this.EntityIdentifierCode1);
            w.Values.Add(this.EntityIdentifierCode2);
            w.Values.Add(this.EntityIdentifierCode3);
            w.Values.Add(this.EntityIdentifierCode4);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // Here the suffix matches the position: EntityIdentifierCode1 is index 0 and
            // EntityIdentifierCode4 is index 3. Absent elements leave the matching codes
            // unchanged, and extra ones are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.EntityIdentifierCode1 = base.GetValue(e);
                        break;
                    case 1:
                        this.EntityIdentifierCode2 = base.GetValue(e);
                        break;
                    case 2:
                        this.EntityIdentifierCode3 = base.GetValue(e);
                        break;
                    case 3:
                        this.EntityIdentifierCode4 = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
