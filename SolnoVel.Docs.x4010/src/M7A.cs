
/*
 * Maps one M7A segment to six string properties and back. Write adds the literal tag and then each
 * property, in declaration order, to w.Values between base.Write and base.WriteToBuffer. Load
 * assigns element i of the incoming segment to the i-th property, so the two orders must match.
 */
namespace SolnoVel.Docs.x4010 {
    public class M7A : DocumentSegment {
        public M7A() {
            // Name here is the segment tag, separate from the Name1 property.
            Name = @"M7A";
        }

        public string SealNumber { get; set; }

        public string SealNumber1 { get; set; }

        public string Date { get; set; }

        public string EntityIdentifierCode { get; set; }

        /// <summary>
        /// Name1 is element 4 and is written as an ordinary value, and it never changes the Name
        /// set in the constructor.
        /// </summary>
        public string Name1 { get; set; }

        public string Description { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag is added first, so SealNumber is element 0 in Load but the second value
            // added here.
            w.Values.Add(@"M7A");
            w.Values.Add(SealNumber);
            w.Values.Add(SealNumber1);
            w.Values.Add(Date);
            w.Values.Add(EntityIdentifierCode);
            w.Values.Add(Name1);
            w.Values.Add(Description);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // Only present elements are assigned. For example, a 3-element segment sets the two
            // seals and Date and leaves EntityIdentifierCode, Name1 and Description as they were.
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
                        Date = GetValue(element);
                        break;
                    case 3:
                        EntityIdentifierCode = GetValue(element);
                        break;
                    case 4:
                        Name1 = GetValue(element);
                        break;
                    case 5:
                        Description = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
