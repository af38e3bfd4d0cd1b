/*
 * Holds a DVI segment as thirteen text properties and converts it both ways. Load assigns parsed
 * elements by position, and Write appends the DVI tag and then the properties in the same order,
 * between the base write step and the buffer step. The segment carries two qualifier-and-period
 * pairs, each at its own positions. UnitPrice and Quantity are kept as text.
 */
namespace SolnoVel.Docs.x4010
{
	public class DVI : DocumentSegment
	{
		public DVI() : base()
		{ 
			Name = "DVI"; 
		}

        public string PriceIdentifierCode { get; set; }
        public string UnitPrice { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// First qualifier-and-period pair, at elements 3 and 4; the pair ending in 1 sits at
        /// elements 9 and 10.
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }
        /// <summary>
        /// Element 5, placed between the first date pair and Quantity.
        /// </summary>
        public string Name1 { get; set; }
        public string Quantity { get; set; }
        public string ReferenceIdentification { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string DateTimePeriodFormatQualifier1 { get; set; }
        public string DateTimePeriod1 { get; set; }
        public string LicensePlateType { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }


		public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DVI");
            w.Values.Add(PriceIdentifierCode);
            w.Values.Add(UnitPrice);
            w.Values.Add(CurrencyCode);
            // Each Add here lines up with one case in Load. The first pair is written as the
            // fourth and fifth values after the tag, and the second pair as the tenth and
            // eleventh.
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(Name1);
            w.Values.Add(Quantity);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(DateTimePeriodFormatQualifier1);
            w.Values.Add(DateTimePeriod1);
            w.Values.Add(LicensePlateType);
            w.Values.Add(YesNoConditionOrResponseCode);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // The index picks the property. A six-element segment stops at Name1, and anything
                // past index 12 has no case and is dropped.
                switch (i)
                {
                    case 0: 
                        PriceIdentifierCode = GetValue(element);
                        break;
                    case 1: 
                        UnitPrice = GetValue(element);
                        break;
                    case 2: 
                        CurrencyCode = GetValue(element);
                        break;
                    case 3: 
                        DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 4: 
                        DateTimePeriod = GetValue(element);
                        break;
                    case 5: 
                        Name1 = GetValue(element);
                        break;
                    case 6: 
                        Quantity = GetValue(element);
                        break;
                    case 7: 
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 8: 
                        StateOrProvinceCode = GetValue(element);
                        break;
                    case 9: 
                        DateTimePeriodFormatQualifier1 = GetValue(element);
                        break;
                    case 10: 
                        DateTimePeriod1 = GetValue(element);
                        break;
                    case 11: 
                        LicensePlateType = GetValue(element);
                        break;
                    case 12: 
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;

                }
            }
        }
    }

}
