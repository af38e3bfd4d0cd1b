/*
 * Maps the SAC segment, with sixteen string properties, between parsed elements and output values.
 * Load assigns elements 0 to 15 by position. Write adds the SAC tag and then the sixteen
 * properties in the same order, between base.Write and WriteToBuffer. No value is parsed or
 * checked here: amounts, percents, rates and quantities all stay strings, in whatever form the
 * input or the caller supplied.
 */
namespace SolnoVel.Docs.x4010
{
    public class SAC:DocumentSegment
    {
        public SAC()
        {
            Name = "SAC";
        }

        public string AllowanceOrChargeIndicator { get; set; }

        public string ServicePromotionAllowanceOrChargeCode { get; set; }

        public string AgencyQualifierCode { get; set; }

        public string AgencyServicePromotionAllowanceOrChargeCode { get; set; }

        public string Amount { get; set; }

        public string AllowanceChargePercentQualifier { get; set; }

        public string Percent { get; set; }

        public string Rate { get; set; }

        public string UnitOrBasisForMeasurementCode { get; set; }

        public string Quantity { get; set; }

        /// <summary>
        /// Quantity1 is the element right after Quantity, index 10 against index 9. Only their
        /// position tells the two apart.
        /// </summary>
        public string Quantity1 { get; set; }

        public string AllowanceOrChargeMethodOfHandlingCode { get; set; }

        public string ReferenceIdentification { get; set; }

        public string OptionNumber { get; set; }

        public string Description { get; set; }

        public string LanguageCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SAC");
            // Every property is added even when null, so this method always adds seventeen values,
            // counting the tag. For example, Amount, the fifth property, is the sixth value
            // written and comes back as element 4 on load.
            w.Values.Add(AllowanceOrChargeIndicator);
            w.Values.Add(ServicePromotionAllowanceOrChargeCode);
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(AgencyServicePromotionAllowanceOrChargeCode);
            w.Values.Add(Amount);
            w.Values.Add(AllowanceChargePercentQualifier);
            w.Values.Add(Percent);
            w.Values.Add(Rate);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Quantity);
            w.Values.Add(Quantity1);
            w.Values.Add(AllowanceOrChargeMethodOfHandlingCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(OptionNumber);
            w.Values.Add(Description);
            w.Values.Add(LanguageCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with fewer than sixteen elements sets only the leading properties. For a
            // nine-element segment, Quantity through LanguageCode keep their previous values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AllowanceOrChargeIndicator = GetValue(item);
                        break;
                    case 1:
                        ServicePromotionAllowanceOrChargeCode = GetValue(item);
                        break;
                    case 2:
                        AgencyQualifierCode = GetValue(item);
                        break;
                    case 3:
                        AgencyServicePromotionAllowanceOrChargeCode = GetValue(item);
                        break;
                    case 4:
                        // Amount is stored as the string GetValue returns, with no numeric
                        // conversion in this method.
                        Amount = GetValue(item);
                        break;
                    case 5:
                        AllowanceChargePercentQualifier = GetValue(item);
                        break;
                    case 6:
                        Percent = GetValue(item);
                        break;
                    case 7:
                        Rate = GetValue(item);
                        break;
                    case 8:
                        UnitOrBasisForMeasurementCode = GetValue(item);
                        break;
                    case 9:
                        Quantity = GetValue(item);
                        break;
                    case 10:
                        Quantity1 = GetValue(item);
                        break;
                    case 11:
                        AllowanceOrChargeMethodOfHandlingCode = GetValue(item);
                        break;
                    case 12:
                        ReferenceIdentification = GetValue(item);
                        break;
                    case 13:
                        OptionNumber = GetValue(item);
                        break;
                    case 14:
                        Description = GetValue(item);
                        break;
                    // LanguageCode at index 15 is the last element read; anything after it is
                    // dropped.
                    case 15:
                        LanguageCode = GetValue(item);
                        break;
                }
            }
        }
    }
}
