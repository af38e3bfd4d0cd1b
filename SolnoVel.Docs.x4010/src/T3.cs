/*
 * Converts a T3 segment to and from seven string properties. Write queues the tag and then the
 * properties in a fixed order, and the base class buffers the result. Load maps element index to
 * property using that same order, so the two lists have to be changed together.
 */
namespace SolnoVel.Docs.x4010
{
    public class T3 : DocumentSegment
    {
        public T3()
        {
            Name = "T3";
        }

        public string AssignedNumber { get; set; }
        public string StandardCarrierAlphaCode { get; set; }
        public string RoutingSequenceCode { get; set; }
        public string CityName { get; set; }
        public string StandardPointLocationCode { get; set; }
        public string EquipmentInitial { get; set; }
        public string EquipmentNumber { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("T3");
            w.Values.Add(AssignedNumber);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(RoutingSequenceCode);
            w.Values.Add(CityName);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indices 0 through 6 match properties, and higher ones are ignored. With 5 elements,
            // AssignedNumber through StandardPointLocationCode are set, while EquipmentInitial and
            // EquipmentNumber stay as they were, which is null on a fresh instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        AssignedNumber = GetValue(el);
                        break;
                    case 1:
                        StandardCarrierAlphaCode = GetValue(el);
                        break;
                    case 2:
                        RoutingSequenceCode = GetValue(el);
                        break;
                    case 3:
                        CityName = GetValue(el);
                        break;
                    case 4:
                        StandardPointLocationCode = GetValue(el);
                        break;
                    case 5:
                        EquipmentInitial = GetValue(el);
                        break;
                    case 6:
                        EquipmentNumber = GetValue(el);
                        break;
                }
            }
        }
    }
}
