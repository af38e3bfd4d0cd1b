/*
 * Carries an LP segment's seven string elements. Load copies them out of the parsed segment by
 * index, and Write emits the tag followed by them in that same order. As a result, a loaded
 * segment writes back with each value in its original slot.
 */
namespace SolnoVel.Docs.x4010
{
    public class LP : DocumentSegment
    {
        public LP()
        {
            this.Name = "LP";
        }

        public string EquipmentType { get; set; }

        public string ShipmentIdentificationNumber { get; set; }

        public string ShipmentIdentificationNumber1 { get; set; }

        public string VentInstructionCode { get; set; }

        public string EquipmentNumber { get; set; }

        public string Number { get; set; }

        public string Number1 { get; set; }

        /// <summary>
        /// The order of these adds is the element order. With the tag at entry 0, Number1 (element
        /// 6) is the eighth and last entry.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LP");
            w.Values.Add(EquipmentType);
            w.Values.Add(ShipmentIdentificationNumber);
            w.Values.Add(ShipmentIdentificationNumber1);
            w.Values.Add(VentInstructionCode);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(Number);
            w.Values.Add(Number1);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// The switch has no default, so any element past index 6 is dropped. A property keeps its
        /// prior value when its element is not present.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        EquipmentType = GetValue(element);
                        break;
                    case 1:
                        ShipmentIdentificationNumber = GetValue(element);
                        break;
                    case 2:
                        ShipmentIdentificationNumber1 = GetValue(element);
                        break;
                    case 3:
                        VentInstructionCode = GetValue(element);
                        break;
                    case 4:
                        EquipmentNumber = GetValue(element);
                        break;
                    case 5:
                        Number = GetValue(element);
                        break;
                    case 6:
                        Number1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
