/*
 * Maps a single string element of one segment to ServiceRequestCode and back, writing the tag
 * followed by that one value.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B9A : DocumentSegment
    {
        public B9A()
        {
            Name = "B9A";
        }

        public string ServiceRequestCode { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B9A");

            w.Values.Add(ServiceRequestCode);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only element 0 is read. Any later elements are ignored, and an empty element list leaves
        /// ServiceRequestCode unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: ServiceRequestCode = GetValue(e); break; 
                }
            }
        }
    }
}
