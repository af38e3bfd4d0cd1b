/*
 * Holds sixteen weight values for the "WGP" segment as separate string properties named Weight and
 * Weight1 to Weight15. Write appends the tag and then the weights in suffix order before
 * base.WriteToBuffer. Load fills them from a LightWeightSegment so that element index n goes to
 * the property with suffix n, with index 0 going to the unsuffixed Weight. Nothing sums, parses or
 * checks the weights.
 */
namespace SolnoVel.Docs.x4010
{
    public class WGP : DocumentSegment
    {
        public WGP()
        {
            this.Name = "WGP";
        }

        /// <summary>
        /// The unsuffixed Weight is the first of the sixteen, at index 0; there is no Weight0.
        /// </summary>
        public string Weight {get; set;}
        public string Weight1 {get; set;}
        public string Weight2 {get; set;}
        public string Weight3 {get; set;}
        public string Weight4 {get; set;}
        public string Weight5 {get; set;}
        public string Weight6 {get; set;}
        public string Weight7 {get; set;}
        public string Weight8 {get; set;}
        public string Weight9 {get; set;}
        public string Weight10 {get; set;}
        public string Weight11 {get; set;}
        public string Weight12 {get; set;}
        public string Weight13 {get; set;}
        public string Weight14 {get; set;}
        public string Weight15 {get; set;}

        public override void Write(WriteArguments w)
        {
            // All sixteen weights are added even when unset, so this method adds seventeen values
            // counting the tag, and a filled Weight15 stays in its last place.
            base.Write(w);
            w.Values.Add("WGP");
            w.Values.Add(Weight);
            w.Values.Add(Weight1);
            w.Values.Add(Weight2);
            w.Values.Add(Weight3);
            w.Values.Add(Weight4);
            w.Values.Add(Weight5);
            w.Values.Add(Weight6);
            w.Values.Add(Weight7);
            w.Values.Add(Weight8);
            w.Values.Add(Weight9);
            w.Values.Add(Weight10);
            w.Values.Add(Weight11);
            w.Values.Add(Weight12);
            w.Values.Add(Weight13);
            w.Values.Add(Weight14);
            w.Values.Add(Weight15);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // The index equals the property suffix, so element 7 sets Weight7. Indexes above 15
            // fall outside every case and are dropped. A segment with only 4 elements sets Weight
            // through Weight3 and leaves Weight4 to Weight15 as they were.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        Weight = base.GetValue(element);
                        break;
                    case 1:
                        Weight1 = base.GetValue(element);
                        break;
                    case 2:
                        Weight2 = base.GetValue(element);
                        break;
                    case 3:
                        Weight3 = base.GetValue(element);
                        break;
                    case 4:
                        Weight4 = base.GetValue(element);
                        break;
                    case 5:
                        Weight5 = base.GetValue(element);
                        break;
                    case 6:
                        Weight6 = base.GetValue(element);
                        break;
                    case 7:
                        Weight7 = base.GetValue(element);
                        break;
                    case 8:
                        Weight8 = base.GetValue(element);
                        break;
                    case 9:
                        Weight9 = base.GetValue(element);
                        break;
                    case 10:
                        Weight10 = base.GetValue(element);
                        break;
                    case 11:
                        Weight11 = base.GetValue(element);
                        break;
                    case 12:
                        Weight12 = base.GetValue(element);
                        break;
                    case 13:
                        Weight13 = base.GetValue(element);
                        break;
                    case 14:
                        Weight14 = base.GetValue(element);
                        break;
                    case 15:
                        Weight15 = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
