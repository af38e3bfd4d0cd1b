/*
 * Carries four SpecialHandlingCode values for the "W6" segment. Write appends the tag and the four
 * codes in suffix order before base.WriteToBuffer. Load sets them from a LightWeightSegment by
 * element index, 0 to the unsuffixed code and 3 to SpecialHandlingCode3.
 */
namespace SolnoVel.Docs.x4010
{
    public class W6 : DocumentSegment
    {
        public W6()
        {
            this.Name = "W6";
        }

        public string SpecialHandlingCode {get; set;}
        public string SpecialHandlingCode1 {get; set;}
        public string SpecialHandlingCode2 {get; set;}
        public string SpecialHandlingCode3 {get; set;}

        public override void Write(WriteArguments w)
        {
            // The codes are separate positions rather than a list, so an unset middle code still
            // occupies its slot and the later ones keep their places.
            base.Write(w);
            w.Values.Add("W6");
            w.Values.Add(SpecialHandlingCode);
            w.Values.Add(SpecialHandlingCode1);
            w.Values.Add(SpecialHandlingCode2);
            w.Values.Add(SpecialHandlingCode3);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // Elements past index 3 are dropped.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        SpecialHandlingCode = base.GetValue(element);
                        break;
                    case 1:
                        SpecialHandlingCode1 = base.GetValue(element);
                        break;
                    case 2:
                        SpecialHandlingCode2 = base.GetValue(element);
                        break;
                    case 3:
                        SpecialHandlingCode3 = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
