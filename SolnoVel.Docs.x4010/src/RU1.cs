/*
 * Holds one RU1 segment as nine string elements. Write appends the tag and the elements in
 * declaration order to w.Values and then calls WriteToBuffer. Load maps indices 0 to 8 onto the
 * same properties in the same order. Several elements repeat a name with a numeric suffix and are
 * told apart only by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RU1 : DocumentSegment
    {
        public RU1()
        {
            Name = "RU1";
        }
        
        public string RailRetirementActivityCode { get; set; }
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// Name1 is the element at index 2. It is separate from the inherited Name, which holds the
        /// tag.
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// ReferenceIdentification1 is at index 3, and ReferenceIdentification is at index 1.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }

        //Date
        public string Date { get; set; }
        public string EmploymentCode { get; set; }
        public string UnemployedReasonCode { get; set; }

        //Date
        public string Date1 { get; set; }
        public string ClaimProfile { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("RU1");
            w.Values.Add(RailRetirementActivityCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Name1);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(Date);
            w.Values.Add(EmploymentCode);
            w.Values.Add(UnemployedReasonCode);
            w.Values.Add(Date1);
            w.Values.Add(ClaimProfile);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Trailing elements that are absent leave their properties untouched. Elements past
            // index 8 are ignored.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        RailRetirementActivityCode = GetValue(element);
                        break;
                    case 1:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 2:
                        Name1 = GetValue(element);
                        break;
                    case 3:
                        ReferenceIdentification1 = GetValue(element);
                        break;
                    case 4:
                        Date = GetValue(element);
                        break;
                    case 5:
                        EmploymentCode = GetValue(element);
                        break;
                    case 6:
                        UnemployedReasonCode = GetValue(element);
                        break;
                    case 7:
                        Date1 = GetValue(element);
                        break;
                    case 8:
                        ClaimProfile = GetValue(element);
                        break;
                }
            }
        }
    }
}
