namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MIT holds a reference, a description and print page dimensions. Write and Load share
    /// the same four-field order.
    /// </summary>
    public class MIT : DocumentSegment
    {
        public MIT()
        {
            this.Name = "MIT";
        }

        /// <summary>
        /// 127 Reference Identification
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Qualifier. April, 2000 004010
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// 352 Description
        /// A free-form description to clarify the related data elements and their content
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 8360 Page Width - total characters per line to be printed
        /// </summary>
        public string PageWidth { get; set; }

        /// <summary>
        /// Page Length - total lines per page to be printed
        /// </summary>
        public string PageLengthLines { get; set; }

        /// <summary>
        /// Emits the id "MIT" and then four elements. Page width and length stay text and are not
        /// checked as numbers.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MIT");
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Description);
            w.Values.Add(PageWidth);
            w.Values.Add(PageLengthLines);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 3 are read. Anything beyond them is ignored, and properties for missing
        /// trailing elements keep their earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 1:
                        this.Description = GetValue(element);
                        break;
                    case 2:
                        this.PageWidth = GetValue(element);
                        break;
                    case 3:
                        this.PageLengthLines = GetValue(element);
                        break;
                }
            }
        }
    }
}
