/*
 * Moves a TFS segment's eight elements between string properties and the writer's value list.
 * Write runs the base step, adds the tag and the eight properties in a fixed order, then calls
 * WriteToBuffer. Load sets the same properties from a parsed segment by element index, so both
 * methods must keep one order.
 */
namespace SolnoVel.Docs.x4010
{
    public class TFS : DocumentSegment
    {
        /// <summary>
        /// Name is given the tag text that Write also emits.
        /// </summary>
        public TFS() { Name = "TFS"; }
        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// The qualifier and identification pair repeats: ReferenceIdentificationQualifier1 and
        /// ReferenceIdentification1 are separate elements at indices 2 and 3, after the first pair
        /// at 0 and 1.
        /// </summary>
        public string ReferenceIdentificationQualifier1 { get; set; }
        public string ReferenceIdentification1 { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string Date { get; set; }
        public string NameControlIdentifier { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TFS");
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(ReferenceIdentificationQualifier1);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            // Date is written as the stored string, with no formatting applied here.
            w.Values.Add(Date);
            w.Values.Add(NameControlIdentifier);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Elements after index 7 are ignored. A segment of five elements fills both reference
            // pairs and IdentificationCodeQualifier only.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ReferenceIdentificationQualifier = this.GetValue(e);
                        break;
                    case 1:
                        this.ReferenceIdentification = this.GetValue(e);
                        break;
                    case 2:
                        this.ReferenceIdentificationQualifier1 = this.GetValue(e);
                        break;
                    case 3:
                        this.ReferenceIdentification1 = this.GetValue(e);
                        break;
                    case 4:
                        this.IdentificationCodeQualifier = this.GetValue(e);
                        break;
                    case 5:
                        this.IdentificationCode = this.GetValue(e);
                        break;
                    case 6:
                        this.Date = this.GetValue(e);
                        break;
                    case 7:
                        this.NameControlIdentifier = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
