/*
 * Binds a PRJ segment to four string properties. Load assigns elements 0 to 3 to them by index
 * through base.GetValue. Write adds the tag and the same four properties in that order between
 * base.Write and base.WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PRJ SEGMENT
    /// </summary>
    public class PRJ : DocumentSegment
    {
        /// <summary>
        /// PRJ CONSTRUCTOR
        /// </summary>
        public PRJ()
        {
            // Name holds the segment tag, so the segment's first element is kept in Name1 instead.
            // The two must not be confused: Name1 is data written at element 0, and it is not the
            // tag.
            this.Name = "PRJ";
        }
        /// <summary>
        /// Name1
        /// </summary>
        public string Name1 { get; set; }
        /// <summary>
        /// ReferenceIdentificationQualifier
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }
        /// <summary>
        /// ReferenceIdentification
        /// </summary>
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// WRITE PRJ
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // base.Write runs first; five values follow, and then base.WriteToBuffer.
            base.Write(w);
            w.Values.Add("PRJ");
            // Name1 goes out right after the "PRJ" literal, and Date is the last of the four.
            // Unset values are added as null.
            w.Values.Add(this.Name1);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PRJ
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 3 are ignored, and missing ones leave their property unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.Name1 = base.GetValue(e);
                        break;
                    case 1:
                        this.ReferenceIdentificationQualifier = base.GetValue(e);
                        break;
                    case 2:
                        this.ReferenceIdentification = base.GetValue(e);
                        break;
                    case 3:
                        this.Date = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
