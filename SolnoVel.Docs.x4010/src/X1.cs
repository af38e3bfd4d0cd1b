/*
 * Represents the sixteen fields of the "X1" segment as string properties. Write appends the tag
 * and then the properties from LicensingAgencyCode to IdentificationCode in declaration order
 * before calling base.WriteToBuffer. Load fills the same properties from a LightWeightSegment,
 * mapping element index 0 to LicensingAgencyCode and index 15 to IdentificationCode. All values,
 * including LadingQuantity, LadingValue and UnitPrice, stay text, so no parsing, rounding or range
 * check happens in either direction.
 */
namespace SolnoVel.Docs.x4010
{
    public class X1 : DocumentSegment
    {
        public X1()
        {
            // Name and the tag that Write emits are the same literal, and both must change
            // together.
            this.Name = "X1";
        }

        public string LicensingAgencyCode {get; set;}
        public string ExportLicenseNumber {get; set;}
        public string ExportLicenseStatusCode {get; set;}
        public string Date {get; set;}
        public string ExportLicenseSymbolCode {get; set;}
        public string ExportLicenseControlCode {get; set;}
        public string CountryCode {get; set;}
        public string ScheduleCode {get; set;}
        public string InternationalDomesticCode {get; set;}
        /// <summary>
        /// LadingQuantity and LadingValue are indexes 9 and 10. UnitOrBasisForMeasurementCode and
        /// UnitPrice follow at 12 and 13, after ExportFilingKeyCode.
        /// </summary>
        public string LadingQuantity {get; set;}
        public string LadingValue {get; set;}
        public string ExportFilingKeyCode {get; set;}
        public string UnitOrBasisForMeasurementCode {get; set;}
        public string UnitPrice {get; set;}
        public string USGovernmentLicenseType {get; set;}
        public string IdentificationCode {get; set;}

        public override void Write(WriteArguments w)
        {
            // Counting the tag as zero, each Add position is one more than the Load case for the
            // same property. An unset property is still added so later ones keep their places.
            base.Write(w);
            w.Values.Add("X1");
            w.Values.Add(LicensingAgencyCode);
            w.Values.Add(ExportLicenseNumber);
            w.Values.Add(ExportLicenseStatusCode);
            w.Values.Add(Date);
            w.Values.Add(ExportLicenseSymbolCode);
            w.Values.Add(ExportLicenseControlCode);
            w.Values.Add(CountryCode);
            w.Values.Add(ScheduleCode);
            w.Values.Add(InternationalDomesticCode);
            w.Values.Add(LadingQuantity);
            w.Values.Add(LadingValue);
            w.Values.Add(ExportFilingKeyCode);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(UnitPrice);
            w.Values.Add(USGovernmentLicenseType);
            w.Values.Add(IdentificationCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // Elements are matched by index only, and indexes above 15 are dropped. If a segment
            // ends after index 9, LadingValue through IdentificationCode keep the values they had
            // before Load.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        LicensingAgencyCode = base.GetValue(element);
                        break;
                    case 1:
                        ExportLicenseNumber = base.GetValue(element);
                        break;
                    case 2:
                        ExportLicenseStatusCode = base.GetValue(element);
                        break;
                    case 3:
                        Date = base.GetValue(element);
                        break;
                    case 4:
                        ExportLicenseSymbolCode = base.GetValue(element);
                        break;
                    case 5:
                        ExportLicenseControlCode = base.GetValue(element);
                        break;
                    case 6:
                        CountryCode = base.GetValue(element);
                        break;
                    case 7:
                        ScheduleCode = base.GetValue(element);
                        break;
                    case 8:
                        InternationalDomesticCode = base.GetValue(element);
                        break;
                    case 9:
                        LadingQuantity = base.GetValue(element);
                        break;
                    case 10:
                        LadingValue = base.GetValue(element);
                        break;
                    case 11:
                        ExportFilingKeyCode = base.GetValue(element);
                        break;
                    case 12:
                        UnitOrBasisForMeasurementCode = base.GetValue(element);
                        break;
                    case 13:
                        UnitPrice = base.GetValue(element);
                        break;
                    case 14:
                        USGovernmentLicenseType = base.GetValue(element);
                        break;
                    case 15:
                        IdentificationCode = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
