namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PDE Property Metes and Bounds Description (X12 004010).
    /// To describe real estate property by boundary lines with their terminal points and angles.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PDE : DocumentSegment
    {
        public PDE()
        {
            base.Name = "PDE";
            // Created here because Write calls GetString on it.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        /// <summary>Free-Form Message Text (PDE01): a boundary point of the legal description</summary>
        public string FreeFormMessageText { get; set; }
        /// <summary>Direction Identifier Code (PDE02)</summary>
        public string DirectionIdentifierCode { get; set; }
        /// <summary>Composite Unit of Measure (PDE03): whether the measurement is a distance or an angle</summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        /// <summary>Measurement Value (PDE04)</summary>
        public string MeasurementValue { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PDE");
            w.Values.Add(this.FreeFormMessageText);
            w.Values.Add(this.DirectionIdentifierCode);
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.MeasurementValue);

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
                        this.FreeFormMessageText = GetValue(element);
                        break;
                    case 1:
                        this.DirectionIdentifierCode = GetValue(element);
                        break;
                    case 2:
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 3:
                        this.MeasurementValue = GetValue(element);
                        break;
                }
            }
        }
    }
}
