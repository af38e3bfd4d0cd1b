/*
 * Maps a PAY segment of twenty-two element positions, two of which are CompositeUnitOfMeasure
 * objects and the rest strings. Write appends the tag and every value in order, renders each
 * composite as one string using the composite terminator from w.Delimiters, and then calls
 * WriteToBuffer. Load visits elements by index, using GetValue for the string positions and the
 * composites' Init at indexes 6 and 8. Both composites are allocated in the constructor because
 * both methods call them directly.
 */
using System.Text;


namespace SolnoVel.Docs.x4010
{
    public class PAY : DocumentSegment
    {
        public PAY()
        {
            base.Name = "PAY";
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
            // Both composites must be non-null before Write or Load runs, since each method calls
            // into them without a check.
            this.CompositeUnitOfMeasure1 = new CompositeUnitOfMeasure();
        }
        public string PaymentAdjustmentCode { get; set; }
        public string MonetaryAmount { get; set; }
        public string Percent { get; set; }
        public string MonetaryAmount1 { get; set; }
        public string Percent1 { get; set; }
        public string MonetaryAmount2 { get; set; }
        /// <summary>
        /// This composite sits at index 6, directly before Quantity at index 7, and
        /// CompositeUnitOfMeasure1 and Quantity1 repeat that pattern at indexes 8 and 9.
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public string Quantity { get; set; }
        public CompositeUnitOfMeasure CompositeUnitOfMeasure1 { get; set; }
        public string Quantity1 { get; set; }
        /// <summary>
        /// The numbered suffixes only mark order. Percent through Percent5 land at indexes 2, 4,
        /// 10, 11, 15 and 18, and MonetaryAmount through MonetaryAmount5 land at 1, 3, 5, 12, 16
        /// and 19.
        /// </summary>
        public string Percent2 { get; set; }
        public string Percent3 { get; set; }
        public string MonetaryAmount3 { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string Quantity2 { get; set; }
        public string Percent4 { get; set; }
        public string MonetaryAmount4 { get; set; }
        public string NegativeAmortizationQualifier { get; set; }
        public string Percent5 { get; set; }
        public string MonetaryAmount5 { get; set; }
        public string NegativeAmortizationCapSourceCode { get; set; }
        public string YesNoConditionOrResponseCode1 { get; set; }
        /// <summary>
        /// Adds twenty-three entries, the tag plus twenty-two values, and keeps nulls so that the
        /// positions match Load's indexes shifted by one for the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PAY");
            w.Values.Add(this.PaymentAdjustmentCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.Percent);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.Percent1);
            w.Values.Add(this.MonetaryAmount2);
            // Each composite becomes a single string, so it takes exactly one position, like the
            // string values around it.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Quantity);
            w.Values.Add(this.CompositeUnitOfMeasure1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.Percent2);
            w.Values.Add(this.Percent3);
            w.Values.Add(this.MonetaryAmount3);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.Quantity2);
            w.Values.Add(this.Percent4);
            w.Values.Add(this.MonetaryAmount4);
            w.Values.Add(this.NegativeAmortizationQualifier);
            w.Values.Add(this.Percent5);
            w.Values.Add(this.MonetaryAmount5);
            w.Values.Add(this.NegativeAmortizationCapSourceCode);
            w.Values.Add(this.YesNoConditionOrResponseCode1);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Elements after index 21 are ignored. A segment with seven elements, for example, fills
        /// indexes 0 to 6, including the first composite, and leaves Quantity and every later
        /// property untouched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.PaymentAdjustmentCode = GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        this.Percent = GetValue(element);
                        break;
                    case 3:
                        this.MonetaryAmount1 = GetValue(element);
                        break;
                    case 4:
                        this.Percent1 = GetValue(element);
                        break;
                    case 5:
                        this.MonetaryAmount2 = GetValue(element);
                        break;
                    case 6:
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 7:
                        this.Quantity = GetValue(element);
                        break;
                    case 8:
                        // The second composite is at index 8 and is initialised on its own
                        // instance, with this segment as owner.
                        this.CompositeUnitOfMeasure1.Init(element, this);
                        break;
                    case 9:
                        this.Quantity1 = GetValue(element);
                        break;
                    case 10:
                        this.Percent2 = GetValue(element);
                        break;
                    case 11:
                        this.Percent3 = GetValue(element);
                        break;
                    case 12:
                        this.MonetaryAmount3 = GetValue(element);
                        break;
                    case 13:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 14:
                        this.Quantity2 = GetValue(element);
                        break;
                    case 15:
                        this.Percent4 = GetValue(element);
                        break;
                    case 16:
                        this.MonetaryAmount4 = GetValue(element);
                        break;
                    case 17:
                        this.NegativeAmortizationQualifier = GetValue(element);
                        break;
                    case 18:
                        this.Percent5 = GetValue(element);
                        break;
                    case 19:
                        this.MonetaryAmount5 = GetValue(element);
                        break;
                    case 20:
                        this.NegativeAmortizationCapSourceCode = GetValue(element);
                        break;
                    case 21:
                        this.YesNoConditionOrResponseCode1 = GetValue(element);
                        break;
                }
            }
        }

    }
}
