namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To transmit information in a free-form format, if necessary, for comment or special instruction
    /// </summary>
    public class NTE : DocumentSegment
    {
        /// <summary>
        /// The NTE free-form note segment has only two elements.
        /// </summary>
        public NTE()
        {
            this.Name = "NTE";
        }

        /// <summary>
        /// Code identifying the functional area or purpose for which the note applies
        /// </summary>
        public string NoteReferenceCode { get; set; }

        /// <summary>
        /// A free-form description to clarify the related data elements and their content
        /// </summary>
        public string Description { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.NoteReferenceCode);
            w.Values.Add(this.Description);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Any element past index 1 is ignored. A segment with only a code leaves Description as it
        /// was before.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.NoteReferenceCode = this.GetValue(e);
                        break;
                    case 1:
                        this.Description = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
