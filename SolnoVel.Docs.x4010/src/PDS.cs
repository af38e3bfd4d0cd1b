namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PDS Property Description/Legal Description (X12 004010).
    /// To provide specifics on property or legal description, such as lot, block and subdivision.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PDS : DocumentSegment
    {
        public PDS()
        {
            base.Name = "PDS";
        }

        /// <summary>Property Description Qualifier (PDS01)</summary>
        public string PropertyDescriptionQualifier { get; set; }
        /// <summary>Free-Form Message Text (PDS02)</summary>
        public string FreeFormMessageText { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PDS");
            w.Values.Add(this.PropertyDescriptionQualifier);
            w.Values.Add(this.FreeFormMessageText);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties unchanged; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.PropertyDescriptionQualifier = GetValue(element);
                        break;
                    case 1:
                        this.FreeFormMessageText = GetValue(element);
                        break;
                }
            }
        }
    }
}
