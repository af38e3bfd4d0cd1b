/*
 * Maps a TC2 segment's commodity qualifier and code by position. Write queues the tag and then
 * both values, and Load reads index 0 and index 1 back.
 */
namespace SolnoVel.Docs.x4010
{
    public class TC2 : DocumentSegment
    {
        public TC2()
        {
            Name = "TC2";
        }

        public string CommodityCodeQualifier { get; set; }
        public string CommodityCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TC2");
            w.Values.Add(CommodityCodeQualifier);
            w.Values.Add(CommodityCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A single element sets only the qualifier, and extra elements are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        CommodityCodeQualifier = GetValue(el);
                        break;
                    case 1:
                        CommodityCode = GetValue(el);
                        break;
                }
            }
        }
    }
}
