/*
 * Moves the six fields of the "W3" segment between string properties and the writer. Write appends
 * the tag and the fields in a fixed order before base.WriteToBuffer. Load assigns a
 * LightWeightSegment's elements by index, 0 for WaybillNumber through 5 for CityNameQualifierCode.
 */
namespace SolnoVel.Docs.x4010
{
    public class W3 : DocumentSegment
    {
        public W3()
        {
            this.Name = "W3";
        }

        public string WaybillNumber {get; set;}
        public string Date {get; set;}
        public string AbbreviatedCustomerName {get; set;}
        public string CityName {get; set;}
        public string StateOrProvinceCode {get; set;}
        public string CityNameQualifierCode {get; set;}

        public override void Write(WriteArguments w)
        {
            // Each property is added whether or not it was set, which keeps CityName in its fourth
            // place after the tag even when AbbreviatedCustomerName is unset.
            base.Write(w);
            w.Values.Add("W3");
            w.Values.Add(WaybillNumber);
            w.Values.Add(Date);
            w.Values.Add(AbbreviatedCustomerName);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(CityNameQualifierCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // With only two elements, Load sets WaybillNumber and Date and leaves the other four
            // properties unchanged. Elements after index 5 are dropped.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        WaybillNumber = base.GetValue(element);
                        break;
                    case 1:
                        Date = base.GetValue(element);
                        break;
                    case 2:
                        AbbreviatedCustomerName = base.GetValue(element);
                        break;
                    case 3:
                        CityName = base.GetValue(element);
                        break;
                    case 4:
                        StateOrProvinceCode = base.GetValue(element);
                        break;
                    case 5:
                        CityNameQualifierCode = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
