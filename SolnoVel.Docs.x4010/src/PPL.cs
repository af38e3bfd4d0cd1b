/*
 * Reads and writes a PPL segment as five string properties. Load copies elements by position into
 * them through base.GetValue. Write emits the tag and then the same five properties in the same
 * order, between base.Write and base.WriteToBuffer. Swapping two lines in one method without the
 * other would exchange those two values, for example the two dates.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PPL SEGMENT
    /// </summary>
    public class PPL : DocumentSegment
    {
        /// <summary>
        /// PPL CONSTRUCTOR
        /// </summary>
        public PPL()
        {
            // Name is set to the same text that Write adds as the first value.
            this.Name = "PPL";
        }
        /// <summary>
        /// AcquisitionDataCode
        /// </summary>
        public string AcquisitionDataCode { get; set; }
        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// Date1
        /// </summary>
        public string Date1 { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// ProposalDataDetailIdentifierCode
        /// </summary>
        public string ProposalDataDetailIdentifierCode { get; set; }
        /// <summary>
        /// WRITE PPL
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PPL");
            // Six values are added here: the tag, then positions 0 to 4 in the order Load reads
            // them. A null property still takes its slot.
            w.Values.Add(this.AcquisitionDataCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Description);
            w.Values.Add(this.ProposalDataDetailIdentifierCode);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PPL
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 to 4 have a case. Further elements are ignored, and elements that are
            // missing leave their properties unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.AcquisitionDataCode = base.GetValue(e);
                        break;
                    case 1:
                        this.Date = base.GetValue(e);
                        break;
                    case 2:
                        // Date1 is position 2, directly after Date at position 1; Write keeps the
                        // same pair order.
                        this.Date1 = base.GetValue(e);
                        break;
                    case 3:
                        this.Description = base.GetValue(e);
                        break;
                    case 4:
                        this.ProposalDataDetailIdentifierCode = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
