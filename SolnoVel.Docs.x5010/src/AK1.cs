/*
 * Maps an AK1 segment to three string fields. Write appends the AK1 tag and then the fields in a
 * fixed order to w.Values. Load reads them back by position, so the two orders must stay aligned.
 */
namespace SolnoVel.Docs.x5010
{
    public class AK1 : DocumentSegment
    {
        public AK1()
        {
            this.Name = "AK1";
        }


        public string FunctionalIdentifierCode { get; set; }
        public string GroupControlNumber { get; set; }
        public string VersionReleaseIndustryIdentifierCode { get; set; }

        /// <summary>
        /// Calls base.Write first, then adds the tag and all three fields to w.Values, null ones
        /// included, before WriteToBuffer is called.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("AK1");
            w.Values.Add(this.FunctionalIdentifierCode);
            w.Values.Add(this.GroupControlNumber);
            w.Values.Add(this.VersionReleaseIndustryIdentifierCode);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Position 0 is the value Write adds right after the tag. Elements past position 2 are
            // counted but skipped, and fields with no element keep their previous values.
            int index = 0;
            foreach (LightWeightElement element in segment.Elements)
            {
                switch (index)
                {
                    case 0:
                        this.FunctionalIdentifierCode = base.GetValue(element);
                        break;
                    case 1:
                        this.GroupControlNumber = base.GetValue(element);
                        break;
                    case 2:
                        this.VersionReleaseIndustryIdentifierCode = base.GetValue(element);
                        break;
                }

                index++;
            }
        }
    }


}
