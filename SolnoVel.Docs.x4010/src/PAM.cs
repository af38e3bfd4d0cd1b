/*
 * Converts a PAM segment between fifteen element positions and properties, one of which is a
 * CompositeUnitOfMeasure rather than a string. Write adds the tag and each value in order, turns
 * the composite into a single string using the composite terminator character from the delimiter
 * set, and then calls WriteToBuffer. Load reads elements by index, and for index 2 it hands the
 * raw element and this segment to the composite's Init instead of calling GetValue. The
 * constructor creates the composite up front because both methods call into it without a null
 * check.
 */
using System.Text;


namespace SolnoVel.Docs.x4010
{
    public class PAM : DocumentSegment
    {
        public PAM()
        {
            base.Name = "PAM";
            // Write and Load both dereference this property, so replacing it with null makes
            // either method throw a NullReferenceException.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
        public string QuantityQualifier { get; set; }
        public string Quantity { get; set; }
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public string AmountQualifierCode { get; set; }
        public string MonetaryAmount { get; set; }
        public string UnitOfTimePeriodOrInterval { get; set; }
        public string DateTimeQualifier { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        /// <summary>
        /// DateTimeQualifier1, Date1 and Time1 repeat the earlier date-time trio and are separated
        /// from it only by position: they use indexes 9 to 11, and the first trio uses 6 to 8.
        /// </summary>
        public string DateTimeQualifier1 { get; set; }
        public string Date1 { get; set; }
        public string Time1 { get; set; }
        public string PercentQualifier { get; set; }
        public string Percent { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PAM");
            w.Values.Add(this.QuantityQualifier);
            w.Values.Add(this.Quantity);
            // The composite becomes one string built with the composite terminator from
            // w.Delimiters, so it fills a single entry like the other values.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.AmountQualifierCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.UnitOfTimePeriodOrInterval);
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.DateTimeQualifier1);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Time1);
            w.Values.Add(this.PercentQualifier);
            w.Values.Add(this.Percent);
            w.Values.Add(this.YesNoConditionOrResponseCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Elements beyond index 14 are ignored, and absent elements leave their properties
        /// unchanged, so a reused instance keeps stale values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.QuantityQualifier = GetValue(element);
                        break;
                    case 1:
                        this.Quantity = GetValue(element);
                        break;
                    case 2:
                        // Init is called on the existing instance with the whole element and its
                        // owning segment, instead of receiving a string from GetValue.
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 3:
                        this.AmountQualifierCode = GetValue(element);
                        break;
                    case 4:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 5:
                        this.UnitOfTimePeriodOrInterval = GetValue(element);
                        break;
                    case 6:
                        this.DateTimeQualifier = GetValue(element);
                        break;
                    case 7:
                        this.Date = GetValue(element);
                        break;
                    case 8:
                        this.Time = GetValue(element);
                        break;
                    case 9:
                        this.DateTimeQualifier1 = GetValue(element);
                        break;
                    case 10:
                        this.Date1 = GetValue(element);
                        break;
                    case 11:
                        this.Time1 = GetValue(element);
                        break;
                    case 12:
                        this.PercentQualifier = GetValue(element);
                        break;
                    case 13:
                        this.Percent = GetValue(element);
                        break;
                    case 14:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                }
            }
        }

    }
}
