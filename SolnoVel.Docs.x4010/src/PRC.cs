/*
 * Holds a PRC segment as eleven string properties plus one CompositeUnitOfMeasure object, and
 * converts it in both directions. Load fills the strings by element index through base.GetValue
 * and passes the element at index 11 to the composite's Init. Write adds the tag, the eleven
 * strings, and the composite's GetString result, in that same order, between base.Write and
 * base.WriteToBuffer. The composite is created in the constructor and is never replaced by Load,
 * so both methods rely on it being non-null.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PRC SEGMENT
    /// </summary>
    public class PRC : DocumentSegment
    {
        /// <summary>
        /// PRC CONSTRUCTOR
        /// </summary>
        public PRC()
        {
            // The "PRC" tag is also written as a literal in Write; the two are kept equal by hand.
            this.Name = "PRC";
            // Creating the composite here lets Write call GetString and Load call Init with no
            // null check. If the property is later set to null, both calls throw
            // NullReferenceException when they are reached.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
        /// <summary>
        /// DateTimeQualifier
        /// </summary>
        public string DateTimeQualifier { get; set; }
        /// <summary>
        /// DateTimePeriodFormatQualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }
        /// <summary>
        /// DateTimePeriod
        /// </summary>
        public string DateTimePeriod { get; set; }
        /// <summary>
        /// InterestRate
        /// </summary>
        public string InterestRate { get; set; }
        /// <summary>
        /// InterestRate1
        /// </summary>
        public string InterestRate1 { get; set; }
        /// <summary>
        /// InterestRate2
        /// </summary>
        public string InterestRate2 { get; set; }
        /// <summary>
        /// AmountQualifierCode
        /// </summary>
        public string AmountQualifierCode { get; set; }
        /// <summary>
        /// MonetaryAmount
        /// </summary>
        public string MonetaryAmount { get; set; }
        /// <summary>
        /// YesNoConditionOrResponseCode
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }
        /// <summary>
        /// QuantityQualifier
        /// </summary>
        public string QuantityQualifier { get; set; }
        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity { get; set; }
        /// <summary>
        /// CompositeUnitOfMeasure
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        /// <summary>
        /// WRITE PRC
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // Order: base.Write, the tag, eleven strings, the composite, then base.WriteToBuffer.
            base.Write(w);
            w.Values.Add("PRC");
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            // The three interest rates sit at positions 3, 4 and 5 and are stored as text, not
            // parsed.
            w.Values.Add(this.InterestRate);
            w.Values.Add(this.InterestRate1);
            w.Values.Add(this.InterestRate2);
            w.Values.Add(this.AmountQualifierCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.QuantityQualifier);
            w.Values.Add(this.Quantity);
            // The twelfth value is not a property string. It comes from
            // CompositeUnitOfMeasure.GetString, which receives
            // w.Delimiters.CompositeTerminatorCharacter, and its result fills a single slot of
            // w.Values, at element position 11.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PRC
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 11 are mapped and later elements are ignored. With 11 or fewer
            // elements, Init is never called and the composite keeps whatever it already held.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.DateTimeQualifier = base.GetValue(e);
                        break;
                    case 1:
                        this.DateTimePeriodFormatQualifier = base.GetValue(e);
                        break;
                    case 2:
                        this.DateTimePeriod = base.GetValue(e);
                        break;
                    case 3:
                        this.InterestRate = base.GetValue(e);
                        break;
                    case 4:
                        this.InterestRate1 = base.GetValue(e);
                        break;
                    case 5:
                        this.InterestRate2 = base.GetValue(e);
                        break;
                    case 6:
                        this.AmountQualifierCode = base.GetValue(e);
                        break;
                    case 7:
                        this.MonetaryAmount = base.GetValue(e);
                        break;
                    case 8:
                        this.YesNoConditionOrResponseCode = base.GetValue(e);
                        break;
                    case 9:
                        this.QuantityQualifier = base.GetValue(e);
                        break;
                    case 10:
                        this.Quantity = base.GetValue(e);
                        break;
                    case 11:
                        // Index 11 does not assign a new object. Init fills the existing composite
                        // from element e and is given this segment, so loading the same PRC twice
                        // reuses one CompositeUnitOfMeasure instance.
                        this.CompositeUnitOfMeasure.Init(e, this);
                        break;
                }
            }
        }
    }
}
