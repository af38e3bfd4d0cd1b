/*
 * Holds a PPY segment as eight string properties and converts it in both directions. Load reads
 * the parsed elements by index and fills the matching property through base.GetValue. Write adds
 * the tag and then the same eight properties to w.Values in the same index order, placed between
 * base.Write and base.WriteToBuffer. No value is parsed or validated here, so amounts and dates
 * pass through exactly as text.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PPY SEGMENT
    /// </summary>
    public class PPY : DocumentSegment
    {
        /// <summary>
        /// PPY CONSTRUCTOR
        /// </summary>
        public PPY()
        {
            // Write does not read this property and adds the literal "PPY" itself, so Name and
            // that literal must agree.
            this.Name = "PPY";
        }
        /// <summary>
        /// TypeOfPersonalOrBusinessAssetCode
        /// </summary>
        public string TypeOfPersonalOrBusinessAssetCode { get; set; }
        /// <summary>
        /// MonetaryAmount
        /// </summary>
        public string MonetaryAmount { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Description1
        /// </summary>
        public string Description1 { get; set; }
        /// <summary>
        /// Description2
        /// </summary>
        public string Description2 { get; set; }
        /// <summary>
        /// DateTimePeriodFormatQualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }
        /// <summary>
        /// DateTimePeriod
        /// </summary>
        public string DateTimePeriod { get; set; }
        /// <summary>
        /// ReferenceIdentification
        /// </summary>
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// WRITE PPY
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // base.Write comes before the nine Add calls and base.WriteToBuffer after them; the
            // tag and properties are always added in the same order.
            base.Write(w);
            w.Values.Add("PPY");
            // TypeOfPersonalOrBusinessAssetCode is element 0 and ReferenceIdentification is
            // element 7. Unset properties go out as null in their slot instead of being skipped.
            w.Values.Add(this.TypeOfPersonalOrBusinessAssetCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.Description);
            w.Values.Add(this.Description1);
            w.Values.Add(this.Description2);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.ReferenceIdentification);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PPY
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 7 are handled. A shorter segment leaves later properties untouched, a
            // longer one has its extra elements ignored, and an empty one changes nothing.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.TypeOfPersonalOrBusinessAssetCode = base.GetValue(e);
                        break;
                    case 1:
                        // MonetaryAmount keeps the raw text from GetValue, and nothing in this
                        // class parses it as a number.
                        this.MonetaryAmount = base.GetValue(e);
                        break;
                    case 2:
                        this.Description = base.GetValue(e);
                        break;
                    case 3:
                        this.Description1 = base.GetValue(e);
                        break;
                    case 4:
                        this.Description2 = base.GetValue(e);
                        break;
                    case 5:
                        // The format qualifier at index 5 is stored apart from the DateTimePeriod
                        // value at index 6; the two are kept as separate strings in the same
                        // adjacent order that Write uses.
                        this.DateTimePeriodFormatQualifier = base.GetValue(e);
                        break;
                    case 6:
                        this.DateTimePeriod = base.GetValue(e);
                        break;
                    case 7:
                        this.ReferenceIdentification = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
