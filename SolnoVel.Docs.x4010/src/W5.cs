/*
 * Holds three carrier code and city name pairs for the "W5" segment. Write appends the tag and the
 * pairs in order before base.WriteToBuffer. Load assigns a LightWeightSegment's elements by index,
 * so even indexes go to the carrier codes and odd ones to the city names.
 */
namespace SolnoVel.Docs.x4010
{
    public class W5 : DocumentSegment
    {
        public W5()
        {
            this.Name = "W5";
        }

        public string StandardCarrierAlphaCode {get; set;}
        public string CityName {get; set;}
        /// <summary>
        /// Suffix 1 holds indexes 2 and 3 and suffix 2 holds 4 and 5; the unsuffixed pair is 0 and
        /// 1.
        /// </summary>
        public string StandardCarrierAlphaCode1 {get; set;}
        public string CityName1 {get; set;}
        public string StandardCarrierAlphaCode2 {get; set;}
        public string CityName2 {get; set;}

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W5");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(CityName);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(CityName1);
            w.Values.Add(StandardCarrierAlphaCode2);
            w.Values.Add(CityName2);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // A four-element segment fills the first two pairs and leaves
            // StandardCarrierAlphaCode2 and CityName2 at their earlier values. Indexes above 5 are
            // ignored.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        StandardCarrierAlphaCode = base.GetValue(element);
                        break;
                    case 1:
                        CityName = base.GetValue(element);
                        break;
                    case 2:
                        StandardCarrierAlphaCode1 = base.GetValue(element);
                        break;
                    case 3:
                        CityName1 = base.GetValue(element);
                        break;
                    case 4:
                        StandardCarrierAlphaCode2 = base.GetValue(element);
                        break;
                    case 5:
                        CityName2 = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
