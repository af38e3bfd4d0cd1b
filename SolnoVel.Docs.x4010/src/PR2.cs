/*
 * Converts a PR2 segment between positional elements and nine string properties. Load takes each
 * element of the LightWeightSegment, uses its index to pick the property, and stores the text from
 * base.GetValue. Write puts the tag and then the nine properties into w.Values in that same index
 * order, after base.Write and before base.WriteToBuffer. Several properties share a base name with
 * a numeric suffix, so only the shared order keeps Date apart from Date1 and
 * ReferenceIdentification apart from ReferenceIdentification1.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PR2 SEGMENT
    /// </summary>
    public class PR2 : DocumentSegment
    {
        /// <summary>
        /// PR2 CONSTRUCTOR
        /// </summary>
        public PR2()
        {
            // Name and the "PR2" literal added in Write must be kept the same.
            this.Name = "PR2";
        }
        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// Date1
        /// </summary>
        public string Date1 { get; set; }
        /// <summary>
        /// RouteCode
        /// </summary>
        public string RouteCode { get; set; }
        /// <summary>
        /// CarTypeCode
        /// </summary>
        public string CarTypeCode { get; set; }
        /// <summary>
        /// IdentificationCodeQualifier
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }
        /// <summary>
        /// IdentificationCode
        /// </summary>
        public string IdentificationCode { get; set; }
        /// <summary>
        /// ReferenceIdentification
        /// </summary>
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// ConveyanceCode
        /// </summary>
        public string ConveyanceCode { get; set; }
        /// <summary>
        /// ReferenceIdentification1
        /// </summary>
        public string ReferenceIdentification1 { get; set; }
        /// <summary>
        /// WRITE PR2
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // base.Write runs first; the tag and properties are added after it.
            base.Write(w);
            w.Values.Add("PR2");
            // Ten values in total: the tag, then Date at element 0 through
            // ReferenceIdentification1 at element 8. Null properties still occupy their slot.
            w.Values.Add(this.Date);
            w.Values.Add(this.Date1);
            w.Values.Add(this.RouteCode);
            w.Values.Add(this.CarTypeCode);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ConveyanceCode);
            w.Values.Add(this.ReferenceIdentification1);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PR2
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 8 are ignored, and properties with no matching element keep
            // their current value, null on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    // Date and Date1 are the first two positions. Both are plain strings, so a
                    // swap here goes unnoticed by the compiler.
                    case 0:
                        this.Date = base.GetValue(e);
                        break;
                    case 1:
                        this.Date1 = base.GetValue(e);
                        break;
                    case 2:
                        this.RouteCode = base.GetValue(e);
                        break;
                    case 3:
                        this.CarTypeCode = base.GetValue(e);
                        break;
                    case 4:
                        // The qualifier at index 4 comes directly before IdentificationCode at
                        // index 5, the same adjacency Write keeps.
                        this.IdentificationCodeQualifier = base.GetValue(e);
                        break;
                    case 5:
                        this.IdentificationCode = base.GetValue(e);
                        break;
                    case 6:
                        this.ReferenceIdentification = base.GetValue(e);
                        break;
                    case 7:
                        this.ConveyanceCode = base.GetValue(e);
                        break;
                    case 8:
                        // ReferenceIdentification1 is index 8 and is separated from
                        // ReferenceIdentification at index 6 by ConveyanceCode.
                        this.ReferenceIdentification1 = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
