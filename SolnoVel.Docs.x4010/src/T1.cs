/*
 * Moves a T1 segment's nine values between element positions and string properties. Write queues
 * the tag and then the properties in declaration order onto w.Values and finishes with the base
 * buffer call. Load assigns each incoming element by its index to the property in that same
 * position. Both members depend on one shared ordering, so a field added or moved in one must be
 * matched in the other.
 */
namespace SolnoVel.Docs.x4010
{
    public class T1 : DocumentSegment
    {
        public T1()
        {
            Name = "T1";
        }

        public string AssignedNumber { get; set; }
        public string WaybillNumber { get; set; }
        public string Date { get; set; }
        public string StandardCarrierAlphaCode { get; set; }
        public string CityName { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string StandardPointLocationCode { get; set; }
        public string TransitRegistrationNumber { get; set; }
        public string TransitLevelCode { get; set; }

        public override void Write(WriteArguments w)
        {
            // The base Write runs before anything is queued and WriteToBuffer runs after the ninth
            // value. Every value is added even when it is null, so each property keeps its own
            // slot in w.Values.
            base.Write(w);
            w.Values.Add("T1");
            w.Values.Add(AssignedNumber);
            w.Values.Add(WaybillNumber);
            w.Values.Add(Date);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(TransitRegistrationNumber);
            w.Values.Add(TransitLevelCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Element i goes to the i-th property, and indices past 8 are skipped. For example,
            // three elements fill AssignedNumber, WaybillNumber and Date only. The remaining six
            // properties are not cleared, so reusing an instance keeps values from an earlier
            // Load.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        AssignedNumber = GetValue(el);
                        break;
                    case 1:
                        WaybillNumber = GetValue(el);
                        break;
                    case 2:
                        Date = GetValue(el);
                        break;
                    case 3:
                        StandardCarrierAlphaCode = GetValue(el);
                        break;
                    case 4:
                        CityName = GetValue(el);
                        break;
                    case 5:
                        StateOrProvinceCode = GetValue(el);
                        break;
                    case 6:
                        StandardPointLocationCode = GetValue(el);
                        break;
                    case 7:
                        TransitRegistrationNumber = GetValue(el);
                        break;
                    case 8:
                        TransitLevelCode = GetValue(el);
                        break;
                }
            }
        }
    }
}
