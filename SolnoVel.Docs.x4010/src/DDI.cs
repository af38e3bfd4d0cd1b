/*
 * Holds one DDI segment with a single Description property, which Write emits after the tag "DDI"
 * and Load fills from element 0.
 */
namespace SolnoVel.Docs.x4010
{
    public class DDI : DocumentSegment
    {
        public DDI()
        {
            Name = "DDI";
        }


        /// <summary>
        /// (352) Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// This method adds two values, the tag and Description, between the base Write and
        /// WriteToBuffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DDI");
            w.Values.Add(Description);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only index 0 is read. An empty segment leaves Description unchanged, and further
        /// elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        Description = GetValue(e);
                        break;

                }
            }
        }
    }
}
