/*
 * Holds a TBI segment as an identification code followed by seven reference identifications. Write
 * queues the tag and the values in that order onto w.Values and then calls the base buffer step.
 * Load assigns the incoming elements by index into the same positions.
 */
namespace SolnoVel.Docs.x4010
{
    public class TBI : DocumentSegment
    {
        public TBI()
        {
            Name = "TBI";
        }

        public string IdentificationCode { get; set; }
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// ReferenceIdentification sits at element 1, and the suffixed copies 1 through 6 follow at
        /// elements 2 through 7. Only their position separates them.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }
        public string ReferenceIdentification2 { get; set; }
        public string ReferenceIdentification3 { get; set; }
        public string ReferenceIdentification4 { get; set; }
        public string ReferenceIdentification5 { get; set; }
        public string ReferenceIdentification6 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TBI");
            w.Values.Add(IdentificationCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(ReferenceIdentification2);
            w.Values.Add(ReferenceIdentification3);
            w.Values.Add(ReferenceIdentification4);
            w.Values.Add(ReferenceIdentification5);
            w.Values.Add(ReferenceIdentification6);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With 3 elements, the code and the first two reference identifications are set and
            // the other five keep their prior values. Elements past index 7 are skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        IdentificationCode = GetValue(el);
                        break;
                    case 1:
                        ReferenceIdentification = GetValue(el);
                        break;
                    case 2:
                        ReferenceIdentification1 = GetValue(el);
                        break;
                    case 3:
                        ReferenceIdentification2 = GetValue(el);
                        break;
                    case 4:
                        ReferenceIdentification3 = GetValue(el);
                        break;
                    case 5:
                        ReferenceIdentification4 = GetValue(el);
                        break;
                    case 6:
                        ReferenceIdentification5 = GetValue(el);
                        break;
                    case 7:
                        ReferenceIdentification6 = GetValue(el);
                        break;
                }
            }
        }
    }
}
