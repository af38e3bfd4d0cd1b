/*
 * Holds the four elements of an ISD segment and maps them by position. Load reads indices 0 to 3
 * into the carrier, location, event and time properties, and Write appends the tag and those four
 * values in the same order before calling WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    //Equipment Location Information

    public class ISD : DocumentSegment
    {
        public ISD()
        {
            Name = "ISD";
        }
        public string StandardCarrierAlphaCode { get; set; }
        public string StandardPointLocationCode { get; set; }
        public string EventCode { get; set; }
        public string Time { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ISD");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(EventCode);
            w.Values.Add(Time);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Loading a two-element segment sets only StandardCarrierAlphaCode and
            // StandardPointLocationCode, and EventCode and Time keep their prior values, which are
            // null on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        StandardCarrierAlphaCode = GetValue(ele);
                        break;
                    case 1:
                        StandardPointLocationCode = GetValue(ele);
                        break;
                    case 2:
                        EventCode = GetValue(ele);
                        break;
                    case 3:
                        Time = GetValue(ele);
                        break;
                }
            }
        }
    }
}
