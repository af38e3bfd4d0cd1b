/*
 * Reads and writes a four-element TPB segment. Load copies element positions 0 to 3 into the
 * properties, and Write adds the tag and the same four properties in that order before passing
 * them to the base buffer writer.
 */
namespace SolnoVel.Docs.x4010
{
    public class TPB : DocumentSegment
    {
        public TPB()
        {
            base.Name = "TPB";
        }
		//BusinessProfessionalTitleCode
        public string BusinessProfessionalTitleCode { get; set; }
		//FreeFormMessageText
        public string FreeFormMessageText { get; set; }
		//AgencyQualifierCode
        public string AgencyQualifierCode { get; set; }
		//SourceSubqualifier
        public string SourceSubqualifier { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TPB");
            w.Values.Add(this.BusinessProfessionalTitleCode);
            // FreeFormMessageText is added as stored; this class does no escaping of its content.
            w.Values.Add(this.FreeFormMessageText);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.SourceSubqualifier);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Absent trailing elements leave their properties unchanged and extra elements are
            // skipped, so a one-element segment sets only BusinessProfessionalTitleCode.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.BusinessProfessionalTitleCode = this.GetValue(element);
                        break;
                    case 1:
						this.FreeFormMessageText = this.GetValue(element);
                        break;
                    case 2:
						this.AgencyQualifierCode = this.GetValue(element);
                        break;
                    case 3:
						this.SourceSubqualifier = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
