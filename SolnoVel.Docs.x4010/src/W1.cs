/*
 * Converts between a segment tagged W1 and its single BlockIdentification property. Write adds the
 * tag and that value between the base Write call and WriteToBuffer, and Load takes the value from
 * element 0.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W1 : DocumentSegment
    {
        #region " Constructors "
        public W1()
        {
            this.Name = "W1";
        }
        #endregion

        #region " Properties "
        public String BlockIdentification { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W1");
            w.Values.Add(this.BlockIdentification);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Only index 0 has a case, so any further elements are fetched but ignored, and an
            // empty segment leaves BlockIdentification unchanged.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.BlockIdentification = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
