/*
 * Maps the five fields of the "W4" segment to string properties. Write lists the tag and then each
 * property in declaration order and calls base.WriteToBuffer. Load reads a LightWeightSegment back
 * into the same properties by element index.
 */
namespace SolnoVel.Docs.x4010
{
    public class W4 : DocumentSegment
    {
        public W4()
        {
            this.Name = "W4";
        }

        public string AbbreviatedCustomerName {get; set;}
        public string StandardCarrierAlphaCode {get; set;}
        public string FreightStationAccountingCode {get; set;}
        public string CityName {get; set;}
        public string StateOrProvinceCode {get; set;}

        public override void Write(WriteArguments w)
        {
            // The tag is followed by the five properties in the order that Load's case numbers 0
            // to 4 expect.
            base.Write(w);
            w.Values.Add("W4");
            w.Values.Add(AbbreviatedCustomerName);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(FreightStationAccountingCode);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // There is no default case, so elements beyond index 4 are ignored, and properties
            // without an element are not reset.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        AbbreviatedCustomerName = base.GetValue(element);
                        break;
                    case 1:
                        StandardCarrierAlphaCode = base.GetValue(element);
                        break;
                    case 2:
                        FreightStationAccountingCode = base.GetValue(element);
                        break;
                    case 3:
                        CityName = base.GetValue(element);
                        break;
                    case 4:
                        StateOrProvinceCode = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
