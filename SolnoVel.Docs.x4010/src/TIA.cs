/*
 * Carries a TIA segment whose first and fifth elements are composites and whose other elements are
 * plain strings. Write appends the tag, renders each composite with its own GetString using the
 * delimiter set's CompositeTerminatorCharacter, and adds the values in order before WriteToBuffer.
 * Load hands elements 0 and 4 to the composites' Init and reads the others with GetValue.
 */
namespace SolnoVel.Docs.x4010
{
    public class TIA : DocumentSegment
    {
        /// <summary>
        /// Both composites are created here because Write calls GetString on them without a check,
        /// so they must not be null when writing.
        /// </summary>
        public TIA() { Name = "TIA"; TaxFieldIdentification = new TaxFieldIdentification(); CompositeUnitOfMeasure = new CompositeUnitOfMeasure(); }
        public TaxFieldIdentification TaxFieldIdentification { get; set; }
        public string MonetaryAmount { get; set; }
        public string FixedFormatInformation { get; set; }
        public string Quantity { get; set; }
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public string Percent { get; set; }
        public string MonetaryAmount1 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TIA");
            // The composite is flattened to one string, so it fills a single position after the
            // tag.
            w.Values.Add(this.TaxFieldIdentification.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount);
            w.Values.Add(FixedFormatInformation);
            w.Values.Add(Quantity);
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(Percent);
            w.Values.Add(MonetaryAmount1);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        // Init receives this segment as well as the element, and it fills the
                        // existing composite in place rather than replacing it.
                        this.TaxFieldIdentification.Init(e, this);
                        break;
                    case 1:
                        this.MonetaryAmount = this.GetValue(e);
                        break;
                    case 2:
                        this.FixedFormatInformation = this.GetValue(e);
                        break;
                    case 3:
                        this.Quantity = this.GetValue(e);
                        break;
                    case 4:
                        this.CompositeUnitOfMeasure.Init(e, this);
                        break;
                    case 5:
                        this.Percent = this.GetValue(e);
                        break;
                    case 6:
                        this.MonetaryAmount1 = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
