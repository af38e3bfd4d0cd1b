
/*
 * Maps one M3 segment to four string properties (ReleaseCode, Date, Time, TimeCode) and back by
 * position. Write adds the literal tag and then each property inside the base.Write /
 * base.WriteToBuffer bracket, and Load assigns element i to the i-th property.
 */
namespace SolnoVel.Docs.x4010 {
    public class M3 : DocumentSegment {
        public M3() {
            // Name is set to the tag that Write adds first.
            Name = @"M3";
        }

        public string ReleaseCode { get; set; }

        /// <summary>
        /// Date and Time are kept as raw strings, with no parsing here.
        /// </summary>
        public string Date { get; set; }

        public string Time { get; set; }

        public string TimeCode { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            w.Values.Add(@"M3");
            w.Values.Add(ReleaseCode);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(TimeCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // Missing trailing elements leave their properties unchanged, and indexes above 3 are
            // ignored.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                switch (i) {
                    case 0:
                        ReleaseCode = GetValue(element);
                        break;
                    case 1:
                        Date = GetValue(element);
                        break;
                    case 2:
                        Time = GetValue(element);
                        break;
                    case 3:
                        TimeCode = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
