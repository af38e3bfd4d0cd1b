/*
 * Maps an LT segment's four string elements to properties by position. Load reads them in index
 * order, and Write writes the tag and then the same four in that order.
 */
namespace SolnoVel.Docs.x4010
{
    public class LT : DocumentSegment
    {
        public LT()
        {
            this.Name = "LT";
        }

        public string IndividualRelationshipCode { get; set; }

        public string Description { get; set; }

        public string Name1 { get; set; }

        public string Description1 { get; set; }

        /// <summary>
        /// Name1 is element 2, so it becomes entry 3, after the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LT");
            w.Values.Add(IndividualRelationshipCode);
            w.Values.Add(Description);
            w.Values.Add(Name1);
            w.Values.Add(Description1);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements beyond index 3 are ignored. Because nothing is cleared first, a property whose
        /// element is missing keeps its earlier value.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        IndividualRelationshipCode = GetValue(element);
                        break;
                    case 1:
                        Description = GetValue(element);
                        break;
                    case 2:
                        Name1 = GetValue(element);
                        break;
                    case 3:
                        Description1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
