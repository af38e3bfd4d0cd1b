/*
 * Maps three string elements of one segment to properties and back, using the same positions in
 * Write and Load.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B12 : DocumentSegment
    {
        public B12()
        {
            Name = "B12";
        }

        public string EquipmentInitial { get; set; }

        public string EquipmentNumber { get; set; }

        public string EquipmentType { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B12");

            // The values follow the tag in the order Load reads them, with EquipmentInitial at
            // element 0.
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(EquipmentType);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only indices 0 to 2 are read. A segment carrying, say, two elements leaves EquipmentType
        /// at its previous value.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: EquipmentInitial = GetValue(e); break; 
                    case 1: EquipmentNumber = GetValue(e); break; 
                    case 2: EquipmentType = GetValue(e); break; 
                }
            }
        }
    }
}
