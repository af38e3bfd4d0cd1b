/*
 * Maps two string elements of one segment to properties and back. Write adds the tag,
 * TransactionTypeCode and NumberOfShipments, and Load reads elements 0 and 1 into the same
 * properties.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B3A : DocumentSegment
    {
        public B3A()
        {
            Name = "B3A";
        }

        public string TransactionTypeCode { get; set; }

        /// <summary>
        /// Held as text; this code does not check that it is numeric.
        /// </summary>
        public string NumberOfShipments { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B3A");

            w.Values.Add(TransactionTypeCode);
            w.Values.Add(NumberOfShipments);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: TransactionTypeCode = GetValue(e); break; 
                    case 1: NumberOfShipments = GetValue(e); break; 
                }
            }
        }
    }
}
