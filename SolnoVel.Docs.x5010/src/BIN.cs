/*
 * Carries a BIN segment's length and data values as strings. Write queues "BIN" and the two
 * values, and Load reads them back by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class BIN : DocumentSegment
    {
        public BIN()
        {
        
            Name = "BIN";

        }
        public string LengthOfBinaryData { get; set; }
        
        public string BinaryData { get; set; }


        /// <summary>
        /// Neither value is checked against the other; LengthOfBinaryData is written exactly as it
        /// was set.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BIN");
            w.Values.Add(this.LengthOfBinaryData);
            w.Values.Add(this.BinaryData);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // A single element sets only LengthOfBinaryData. Any element after index 1 is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.LengthOfBinaryData = base.GetValue(e);
                        break;
                    case 1:
                        this.BinaryData = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
