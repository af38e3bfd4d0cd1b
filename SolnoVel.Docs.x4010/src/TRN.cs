/*
 * Holds the four elements of a TRN segment as strings. Load reads positions 0 to 3 into them, and
 * Write adds the tag and the same properties in the same order before the base buffer write.
 */
namespace SolnoVel.Docs.x4010
{
    public class TRN : DocumentSegment
    {
        public TRN()
        {
            base.Name = "TRN";
        }
		//TraceTypeCode
        public string TraceTypeCode { get; set; }
		//ReferenceIdentification
        public string ReferenceIdentification { get; set; }
		//OriginatingCompanyIdentifier
        public string OriginatingCompanyIdentifier { get; set; }
		//ReferenceIdentification
        public string ReferenceIdentification1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TRN");
            w.Values.Add(this.TraceTypeCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.OriginatingCompanyIdentifier);
            // ReferenceIdentification1 is the second reference value; it is written last, after
            // OriginatingCompanyIdentifier, rather than beside ReferenceIdentification.
            w.Values.Add(this.ReferenceIdentification1);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // A short segment leaves its trailing properties unchanged, and any element after
            // index 3 is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.TraceTypeCode = this.GetValue(element);
                        break;
                    case 1:
						this.ReferenceIdentification = this.GetValue(element);
                        break;
                    case 2:
						this.OriginatingCompanyIdentifier = this.GetValue(element);
                        break;
                    case 3:
						this.ReferenceIdentification1 = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
