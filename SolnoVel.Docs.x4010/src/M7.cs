
/*
 * Maps one M7 segment to five string properties and back. Write adds the literal tag followed by
 * the four seal numbers and EntityIdentifierCode to w.Values between base.Write and
 * base.WriteToBuffer. Load assigns incoming element i to the i-th property.
 */
namespace SolnoVel.Docs.x4010 {
    public class M7 : DocumentSegment {
        public M7() {
            // Name is set to the same tag that Write adds before the properties.
            Name = @"M7";
        }

        /// <summary>
        /// The four seal numbers are separate positions, elements 0 to 3, not a list, so a fifth
        /// seal has no slot.
        /// </summary>
        public string SealNumber { get; set; }

        public string SealNumber1 { get; set; }

        public string SealNumber2 { get; set; }

        public string SealNumber3 { get; set; }

        public string EntityIdentifierCode { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            w.Values.Add(@"M7");
            w.Values.Add(SealNumber);
            w.Values.Add(SealNumber1);
            w.Values.Add(SealNumber2);
            w.Values.Add(SealNumber3);
            w.Values.Add(EntityIdentifierCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // A segment with fewer than five elements leaves the later properties unchanged, and
            // elements beyond index 4 are ignored.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                switch (i) {
                    case 0:
                        SealNumber = GetValue(element);
                        break;
                    case 1:
                        SealNumber1 = GetValue(element);
                        break;
                    case 2:
                        SealNumber2 = GetValue(element);
                        break;
                    case 3:
                        SealNumber3 = GetValue(element);
                        break;
                    case 4:
                        EntityIdentifierCode = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
