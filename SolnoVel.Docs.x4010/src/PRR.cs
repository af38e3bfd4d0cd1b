/*
 * Stores a PRR segment as eleven string properties and converts it in both directions. Load fills
 * them by element index through base.GetValue. Write adds the tag and the same properties in the
 * same order to w.Values between base.Write and base.WriteToBuffer. An agency qualifier and source
 * subqualifier pair appears three times, each pair before a different code, so the shared order is
 * what links each pair to its code.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PRR SEGMENT
    /// </summary>
    public class PRR : DocumentSegment
    {
        /// <summary>
        /// PRR CONSTRUCTOR
        /// </summary>
        public PRR()
        {
            // This Name and the "PRR" literal in Write have to stay identical.
            this.Name = "PRR";
        }
        /// <summary>
        /// AssignedIdentification
        /// </summary>
        public string AssignedIdentification { get; set; }
        /// <summary>
        /// AgencyQualifierCode
        /// </summary>
        public string AgencyQualifierCode { get; set; }
        /// <summary>
        /// SourceSubqualifier
        /// </summary>
        public string SourceSubqualifier { get; set; }
        /// <summary>
        /// ComplaintCode
        /// </summary>
        public string ComplaintCode { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// AgencyQualifierCode1
        /// </summary>
        public string AgencyQualifierCode1 { get; set; }
        /// <summary>
        /// SourceSubqualifier1
        /// </summary>
        public string SourceSubqualifier1 { get; set; }
        /// <summary>
        /// ServiceClassificationCode
        /// </summary>
        public string ServiceClassificationCode { get; set; }
        /// <summary>
        /// AgencyQualifierCode2
        /// </summary>
        public string AgencyQualifierCode2 { get; set; }
        /// <summary>
        /// SourceSubqualifier2
        /// </summary>
        public string SourceSubqualifier2 { get; set; }
        /// <summary>
        /// SeverityConditionCode
        /// </summary>
        public string SeverityConditionCode { get; set; }
        /// <summary>
        /// WRITE PRR
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // base.Write runs before the twelve Adds; base.WriteToBuffer runs after them.
            base.Write(w);
            w.Values.Add("PRR");
            w.Values.Add(this.AssignedIdentification);
            // The pairs sit at elements 1–2, 5–6 and 8–9. ComplaintCode follows the first pair at
            // element 3, ServiceClassificationCode follows the second at 7, and
            // SeverityConditionCode follows the third at 10. Description lies between the first
            // and second groups at element 4.
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.SourceSubqualifier);
            w.Values.Add(this.ComplaintCode);
            w.Values.Add(this.Description);
            w.Values.Add(this.AgencyQualifierCode1);
            w.Values.Add(this.SourceSubqualifier1);
            w.Values.Add(this.ServiceClassificationCode);
            w.Values.Add(this.AgencyQualifierCode2);
            w.Values.Add(this.SourceSubqualifier2);
            w.Values.Add(this.SeverityConditionCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PRR
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 to 10 are read. Later elements are ignored, and a short segment
            // leaves the trailing groups unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.AssignedIdentification = base.GetValue(e);
                        break;
                    case 1:
                        this.AgencyQualifierCode = base.GetValue(e);
                        break;
                    case 2:
                        this.SourceSubqualifier = base.GetValue(e);
                        break;
                    case 3:
                        this.ComplaintCode = base.GetValue(e);
                        break;
                    case 4:
                        this.Description = base.GetValue(e);
                        break;
                    case 5:
                        // Index 5 starts the second qualifier pair.
                        this.AgencyQualifierCode1 = base.GetValue(e);
                        break;
                    case 6:
                        this.SourceSubqualifier1 = base.GetValue(e);
                        break;
                    case 7:
                        this.ServiceClassificationCode = base.GetValue(e);
                        break;
                    case 8:
                        // Index 8 starts the third qualifier pair, which ends at
                        // SeverityConditionCode, index 10.
                        this.AgencyQualifierCode2 = base.GetValue(e);
                        break;
                    case 9:
                        this.SourceSubqualifier2 = base.GetValue(e);
                        break;
                    case 10:
                        this.SeverityConditionCode = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
