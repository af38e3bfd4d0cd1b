/*
 * Carries the nine elements of a TMD segment as strings. Load assigns element positions 0 to 8 to
 * the properties in declaration order. Write emits the tag followed by those same nine properties
 * in that order, so the Add sequence in Write and the case numbers in Load must be changed
 * together.
 */
namespace SolnoVel.Docs.x4010
{
    public class TMD : DocumentSegment
    {
        public TMD()
        {
            base.Name = "TMD";
        }
		//ProductProcessCharacteristicCode
        public string ProductProcessCharacteristicCode { get; set; }
		//AgencyQualifierCode
        public string AgencyQualifierCode { get; set; }
		//ProductDescriptionCode
        public string ProductDescriptionCode { get; set; }
		//TestAdministrationMethodCode
        public string TestAdministrationMethodCode { get; set; }
		//TestMediumCode
        public string TestMediumCode { get; set; }
		//Description
        public string Description { get; set; }
		//Date
        public string Date { get; set; }
		//ReferenceIdentification
        public string ReferenceIdentification { get; set; }
		//SourceSubqualifier
        public string SourceSubqualifier { get; set; }

        public override void Write(WriteArguments w)
        {
            // The base step comes first; values for this segment are added only after it.
            base.Write(w);
            w.Values.Add("TMD");
            w.Values.Add(this.ProductProcessCharacteristicCode);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.ProductDescriptionCode);
            w.Values.Add(this.TestAdministrationMethodCode);
            w.Values.Add(this.TestMediumCode);
            w.Values.Add(this.Description);
            w.Values.Add(this.Date);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.SourceSubqualifier);
            // Hands the queued tag and nine values to the base class once the list is complete.
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Elements beyond index 8 fall through the switch without effect. A short segment
            // leaves its trailing properties unchanged; on a freshly constructed instance they
            // stay null.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.ProductProcessCharacteristicCode = this.GetValue(element);
                        break;
                    case 1:
						this.AgencyQualifierCode = this.GetValue(element);
                        break;
                    case 2:
						this.ProductDescriptionCode = this.GetValue(element);
                        break;
                    case 3:
						this.TestAdministrationMethodCode = this.GetValue(element);
                        break;
                    case 4:
						this.TestMediumCode = this.GetValue(element);
                        break;
                    case 5:
						this.Description = this.GetValue(element);
                        break;
                    case 6:
						// Date is kept as the raw element text; no date parsing happens here.
						this.Date = this.GetValue(element);
                        break;
                    case 7:
						this.ReferenceIdentification = this.GetValue(element);
                        break;
                    case 8:
						this.SourceSubqualifier = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
