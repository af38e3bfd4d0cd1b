namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MRC holds a mortgagor's responses to contact methods: up to three method and
    /// quantity pairs, with the first pair separated by a date period.
    /// </summary>
    public class MRC : DocumentSegment
    {
        public MRC()
        {
            this.Name = "MRC";
        }

        /// <summary>
        /// 9999 Entity Identifier Code 
        /// Code identifying an organizational entity, a physical location, property or an individual.
        /// </summary>
        public string EntityIdentifierCode { get; set; }

        /// <summary>
        /// 9999 Mortgagor Response Code 
        /// Code indicating the mortgagor's response to a contact method.
        /// </summary>
        public string MortgagorResponseCode { get; set; }

        /// <summary>
        /// 9999 Contact Method Code 
        /// Code for method-of-contact.
        /// </summary>
        public string ContactMethodCode { get; set; }

        /// <summary>
        /// 380 Quantity
        /// Numeric value of quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// 1251 Date Time Period
        /// Expression of a date, a time, or range of dates, times or dates and times
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// 9999 Contact Method Code 
        /// Code for method-of-contact.
        /// </summary>
        public string ContactMethodCode1 { get; set; }

        /// <summary>
        /// 380 Quantity
        /// Numeric value of quantity
        /// </summary>
        public string Quantity1 { get; set; }

        /// <summary>
        /// 9999 Contact Method Code 
        /// Code for method-of-contact.
        /// </summary>
        public string ContactMethodCode2 { get; set; }

        /// <summary>
        /// 380 Quantity
        /// Numeric value of quantity
        /// </summary>
        public string Quantity2 { get; set; }

        /// <summary>
        /// Emits the id "MRC" and then nine elements. The pairs are ContactMethodCode with
        /// Quantity, ContactMethodCode1 with Quantity1, and ContactMethodCode2 with Quantity2, and
        /// each code comes before its quantity.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MRC");
            w.Values.Add(EntityIdentifierCode);
            w.Values.Add(MortgagorResponseCode);
            w.Values.Add(ContactMethodCode);
            w.Values.Add(Quantity);
            // The date period sits between the first pair and the second, so the pairs are not
            // evenly spaced.
            w.Values.Add(DateTimePeriod);
            w.Values.Add(ContactMethodCode1);
            w.Values.Add(Quantity1);
            w.Values.Add(ContactMethodCode2);
            w.Values.Add(Quantity2);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 8 are read. Unused trailing pairs in a shorter segment keep any values
        /// already set on this object.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.EntityIdentifierCode = GetValue(element);
                        break;
                    case 1:
                        this.MortgagorResponseCode = GetValue(element);
                        break;
                    case 2:
                        this.ContactMethodCode = GetValue(element);
                        break;
                    case 3:
                        this.Quantity = GetValue(element);
                        break;
                    case 4:
                        this.DateTimePeriod = GetValue(element);
                        break;
                    case 5:
                        this.ContactMethodCode1 = GetValue(element);
                        break;
                    case 6:
                        this.Quantity1 = GetValue(element);
                        break;
                    case 7:
                        this.ContactMethodCode2 = GetValue(element);
                        break;
                    case 8:
                        this.Quantity2 = GetValue(element);
                        break;
                }
            }
        }
    }
}
