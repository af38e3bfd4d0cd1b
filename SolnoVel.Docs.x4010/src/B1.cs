/*
 * Maps four string elements of one segment to properties and back. Write adds the tag and then the
 * four properties in the same positions that Load reads them from.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B1 : DocumentSegment
    {
        public B1()
        {
            Name = "B1";
        }

        public string StandardCarrierAlphaCode { get; set; }

        public string ShipmentIdentificationNumber { get; set; }

        public string Date { get; set; }

        public string ReservationActionCode { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B1");

            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(ShipmentIdentificationNumber);
            w.Values.Add(Date);
            w.Values.Add(ReservationActionCode);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Assignment is by position only. A segment with two elements sets the first two
        /// properties and leaves Date and ReservationActionCode unchanged, which is null on a new
        /// instance.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: StandardCarrierAlphaCode = GetValue(e); break; 
                    case 1: ShipmentIdentificationNumber = GetValue(e); break; 
                    case 2: Date = GetValue(e); break; 
                    case 3: ReservationActionCode = GetValue(e); break; 
                }
            }
        }
    }
}
