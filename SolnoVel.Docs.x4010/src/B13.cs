/*
 * Maps two string elements of one segment to properties and back. Write adds the tag and both
 * properties, and Load reads element 0 into ReferenceIdentification and element 1 into
 * StandardCarrierAlphaCode.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B13 : DocumentSegment
    {
        public B13()
        {
            Name = "B13";
        }

        public string ReferenceIdentification { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B13");

            w.Values.Add(ReferenceIdentification);
            w.Values.Add(StandardCarrierAlphaCode);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Any element after the second is ignored, and an empty element list leaves both
        /// properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: ReferenceIdentification = GetValue(e); break; 
                    case 1: StandardCarrierAlphaCode = GetValue(e); break; 
                }
            }
        }
    }
}
