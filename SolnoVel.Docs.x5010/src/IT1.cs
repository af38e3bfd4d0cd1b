/*
 * Maps only one element of an IT1 segment, AssignedIdentification. Write queues "IT1" and that
 * value, and Load reads it from index 0.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class IT1 : DocumentSegment
    {
        public IT1()
        {
        
            Name = "IT1";

        }
        public string AssignedIdentification { get; set; }
        


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("IT1");
            w.Values.Add(this.AssignedIdentification);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // Only element 0 is stored; any later elements in the segment are read in the loop but
            // match no case.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.AssignedIdentification = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
