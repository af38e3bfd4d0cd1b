/*
 * Maps a segment tagged "MIA" to twenty-four string properties. Load walks the parsed elements and
 * assigns each one by its index through a switch from 0 to 23. Write adds the tag and then the
 * same properties in that same order, between the base class's Write and WriteToBuffer calls. The
 * property list, the Values.Add sequence and the case numbers must stay aligned, because position
 * is the only link between a property and its element.
 */
namespace SolnoVel.Docs.x4010
{
    public class MIA : DocumentSegment
    {
        public MIA()
        {
            this.Name = "MIA";
        }

        /// <summary>
        /// Properties follow element order 0 to 23, but the numeric suffixes do not track the
        /// index: Quantity3 is element 14 and MonetaryAmount14 is element 23.
        /// </summary>
        public string Quantity { get; set; }
        public string Quantity1 { get; set; }
        public string Quantity2 { get; set; }
        /// <summary>
        /// MonetaryAmount is element 3, between the quantities and ReferenceIdentification, and
        /// MonetaryAmount1 to MonetaryAmount9 are elements 5 to 13.
        /// </summary>
        public string MonetaryAmount { get; set; }
        public string ReferenceIdentification { get; set; }
        public string MonetaryAmount1 { get; set; }
        public string MonetaryAmount2 { get; set; }
        public string MonetaryAmount3 { get; set; }
        public string MonetaryAmount4 { get; set; }
        public string MonetaryAmount5 { get; set; }
        public string MonetaryAmount6 { get; set; }
        public string MonetaryAmount7 { get; set; }
        public string MonetaryAmount8 { get; set; }
        public string MonetaryAmount9 { get; set; }
        /// <summary>
        /// Quantity3 interrupts the run of amounts at element 14, so MonetaryAmount10 to
        /// MonetaryAmount13 are elements 15 to 18.
        /// </summary>
        public string Quantity3 { get; set; }
        public string MonetaryAmount10 { get; set; }
        public string MonetaryAmount11 { get; set; }
        public string MonetaryAmount12 { get; set; }
        public string MonetaryAmount13 { get; set; }
        /// <summary>
        /// ReferenceIdentification1 to ReferenceIdentification4 occupy elements 19 to 22.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }
        public string ReferenceIdentification2 { get; set; }
        public string ReferenceIdentification3 { get; set; }
        public string ReferenceIdentification4 { get; set; }
        public string MonetaryAmount14 { get; set; }

        /// <summary>
        /// Writes twenty-five values: the tag plus all twenty-four properties. Unset properties are
        /// passed as null, so each property lands at the same position whatever else is filled in.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MIA");
            w.Values.Add(this.Quantity);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.Quantity2);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.MonetaryAmount3);
            w.Values.Add(this.MonetaryAmount4);
            w.Values.Add(this.MonetaryAmount5);
            w.Values.Add(this.MonetaryAmount6);
            w.Values.Add(this.MonetaryAmount7);
            w.Values.Add(this.MonetaryAmount8);
            w.Values.Add(this.MonetaryAmount9);
            w.Values.Add(this.Quantity3);
            w.Values.Add(this.MonetaryAmount10);
            w.Values.Add(this.MonetaryAmount11);
            w.Values.Add(this.MonetaryAmount12);
            w.Values.Add(this.MonetaryAmount13);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.ReferenceIdentification2);
            w.Values.Add(this.ReferenceIdentification3);
            w.Values.Add(this.ReferenceIdentification4);
            w.Values.Add(this.MonetaryAmount14);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// A short segment, such as one with five elements, sets Quantity through
        /// ReferenceIdentification and leaves every property from MonetaryAmount1 on unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                // Each case number is the element index. To add a field, declare a property,
                // append its Values.Add at the end of Write, and add case 24 here.
                switch (x)
                {
                    case 0:
                        this.Quantity = this.GetValue(l);
                        break;
                    case 1:
                        this.Quantity1 = this.GetValue(l);
                        break;
                    case 2:
                        this.Quantity2 = this.GetValue(l);
                        break;
                    case 3:
                        this.MonetaryAmount = this.GetValue(l);
                        break;
                    case 4:
                        this.ReferenceIdentification = this.GetValue(l);
                        break;
                    case 5:
                        this.MonetaryAmount1 = this.GetValue(l);
                        break;
                    case 6:
                        this.MonetaryAmount2 = this.GetValue(l);
                        break;
                    case 7:
                        this.MonetaryAmount3 = this.GetValue(l);
                        break;
                    case 8:
                        this.MonetaryAmount4 = this.GetValue(l);
                        break;
                    case 9:
                        this.MonetaryAmount5 = this.GetValue(l);
                        break;
                    case 10:
                        this.MonetaryAmount6 = this.GetValue(l);
                        break;
                    case 11:
                        this.MonetaryAmount7 = this.GetValue(l);
                        break;
                    case 12:
                        this.MonetaryAmount8 = this.GetValue(l);
                        break;
                    case 13:
                        this.MonetaryAmount9 = this.GetValue(l);
                        break;
                    // Case 14 is Quantity3, not an amount, and moving it would shift every later
                    // amount and reference by one.
                    case 14:
                        this.Quantity3 = this.GetValue(l);
                        break;
                    case 15:
                        this.MonetaryAmount10 = this.GetValue(l);
                        break;
                    case 16:
                        this.MonetaryAmount11 = this.GetValue(l);
                        break;
                    case 17:
                        this.MonetaryAmount12 = this.GetValue(l);
                        break;
                    case 18:
                        this.MonetaryAmount13 = this.GetValue(l);
                        break;
                    case 19:
                        this.ReferenceIdentification1 = this.GetValue(l);
                        break;
                    case 20:
                        this.ReferenceIdentification2 = this.GetValue(l);
                        break;
                    case 21:
                        this.ReferenceIdentification3 = this.GetValue(l);
                        break;
                    case 22:
                        this.ReferenceIdentification4 = this.GetValue(l);
                        break;
                    // Case 23 is the last case, and elements from index 24 on are ignored.
                    case 23:
                        this.MonetaryAmount14 = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
