/*
 * Carries the CD1 segment's thirty-one elements as strings, including three repeated rate groups
 * and two reference pairs. Write adds the segment code and then each property in element order for
 * the base class to buffer. Load reads a parsed segment back by index. The index list in Load and
 * the property order in Write must stay aligned, since a shift in one moves every later element.
 */
using System;
using SolnoVel;
using System.Xml.Serialization;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// SEGMENT "CD1"
    /// </summary>
    public class CD1 : SolnoVel.DocumentSegment
    {
    
        //-- BEGIN SEGMENT --
        //Code: CD1

        public CD1()
        {
            // Name matches the code that Write adds before the elements.
            this.Name = "CD1";
        }
        //Name: Equipment Initial
        public System.String EquipmentInitial { get; set; }
        //Name: Equipment Number
        public System.String EquipmentNumber { get; set; }
        //Name: Equipment Type
        public System.String EquipmentType { get; set; }
        //Name: Bill Of Lading Waybill Number
        public System.String BillOfLadingWaybillNumber { get; set; }
        //Name: Type Of Service Code
        public System.String TypeOfServiceCode { get; set; }
        //Name: Hazardous Material Code Qualifier
        public System.String HazardousMaterialCodeQualifier { get; set; }
        //Name: Hazardous Material Class Code
        public System.String HazardousMaterialClassCode { get; set; }
        //Name: Date
        public System.String Date { get; set; }
        //Name: Location Identifier
        public System.String LocationIdentifier { get; set; }
        //Name: Quantity
        public System.String Quantity { get; set; }
        //Name: Packaging Code
        public System.String PackagingCode { get; set; }
        //Name: Disposition Code
        public System.String DispositionCode { get; set; }
        //Name: Disposition Code
        public System.String DispositionCode1 { get; set; }
        //Name: Disposition Code
        public System.String DispositionCode2 { get; set; }
        //Name: Rate Class Code
        public System.String RateClassCode { get; set; }
        //Name: Rate Value Qualifier
        public System.String RateValueQualifier { get; set; }
        //Name: Rate
        public System.String Rate { get; set; }
        //Name: Rate Class Code
        public System.String RateClassCode1 { get; set; }
        //Name: Rate Value Qualifier
        public System.String RateValueQualifier1 { get; set; }
        //Name: Rate
        public System.String Rate1 { get; set; }
        //Name: Rate Class Code
        public System.String RateClassCode2 { get; set; }
        //Name: Rate Value Qualifier
        public System.String RateValueQualifier2 { get; set; }
        //Name: Rate
        public System.String Rate2 { get; set; }
        //Name: Date Time Qualifier
        public System.String DateTimeQualifier { get; set; }
        //Name: Date
        public System.String Date1 { get; set; }
        //Name: Shipment Status Code
        public System.String ShipmentStatusCode { get; set; }
        //Name: Standard Carrier Alpha Code
        public System.String StandardCarrierAlphaCode { get; set; }
        //Name: Reference Identification Qualifier
        public System.String ReferenceIdentificationQualifier { get; set; }
        //Name: Reference Identification
        public System.String ReferenceIdentification { get; set; }
        //Name: Reference Identification Qualifier
        public System.String ReferenceIdentificationQualifier1 { get; set; }
        //Name: Reference Identification
        public System.String ReferenceIdentification1 { get; set; }
        public override void Write(WriteArguments w)
        {
            // The base call comes first, before any of this segment's values.
            base.Write(w);
            w.Values.Add("CD1");
            w.Values.Add(this.EquipmentInitial);
            w.Values.Add(this.EquipmentNumber);
            w.Values.Add(this.EquipmentType);
            w.Values.Add(this.BillOfLadingWaybillNumber);
            w.Values.Add(this.TypeOfServiceCode);
            w.Values.Add(this.HazardousMaterialCodeQualifier);
            w.Values.Add(this.HazardousMaterialClassCode);
            // Date is element 7. The second date, Date1, is element 24 and is written right after
            // its qualifier at element 23.
            w.Values.Add(this.Date);
            w.Values.Add(this.LocationIdentifier);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.PackagingCode);
            // Three disposition codes follow, at elements 11, 12 and 13.
            w.Values.Add(this.DispositionCode);
            w.Values.Add(this.DispositionCode1);
            w.Values.Add(this.DispositionCode2);
            // The rate data is three groups of class code, value qualifier and rate, at elements
            // 14–16, 17–19 and 20–22, so group g starts at 14 + 3g for g from 0 to 2.
            w.Values.Add(this.RateClassCode);
            w.Values.Add(this.RateValueQualifier);
            w.Values.Add(this.Rate);
            w.Values.Add(this.RateClassCode1);
            w.Values.Add(this.RateValueQualifier1);
            w.Values.Add(this.Rate1);
            w.Values.Add(this.RateClassCode2);
            w.Values.Add(this.RateValueQualifier2);
            w.Values.Add(this.Rate2);
            // The qualifier at element 23 is written just before the date it pairs with.
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.Date1);
            w.Values.Add(this.ShipmentStatusCode);
            w.Values.Add(this.StandardCarrierAlphaCode);
            // Two reference pairs close the segment, qualifier then value, at elements 27–28 and
            // 29–30.
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReferenceIdentificationQualifier1);
            w.Values.Add(this.ReferenceIdentification1);
            // WriteToBuffer runs after all thirty-one values have been added.
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// Load maps the parsed segment back onto the properties by position only. No element is
        /// converted or checked here; each is stored as GetValue returns it.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Elements are read only up to the supplied count. A ten-element segment sets indexes
            // 0 to 9, EquipmentInitial through Quantity, and leaves every rate, date, status and
            // reference property as it was.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    // No property is reset before the loop, so values from an earlier Load on the
                    // same instance survive wherever the new segment is shorter.
                    case 0: this.EquipmentInitial = GetValue(el); break;
                    case 1: this.EquipmentNumber = GetValue(el); break;
                    case 2: this.EquipmentType = GetValue(el); break;
                    case 3: this.BillOfLadingWaybillNumber = GetValue(el); break;
                    case 4: this.TypeOfServiceCode = GetValue(el); break;
                    case 5: this.HazardousMaterialCodeQualifier = GetValue(el); break;
                    case 6: this.HazardousMaterialClassCode = GetValue(el); break;
                    case 7: this.Date = GetValue(el); break;
                    case 8: this.LocationIdentifier = GetValue(el); break;
                    case 9: this.Quantity = GetValue(el); break;
                    case 10: this.PackagingCode = GetValue(el); break;
                    case 11: this.DispositionCode = GetValue(el); break;
                    case 12: this.DispositionCode1 = GetValue(el); break;
                    case 13: this.DispositionCode2 = GetValue(el); break;
                    // Index 14 begins the first rate group; 17 and 20 begin the second and third,
                    // matching the unsuffixed, 1 and 2 properties.
                    case 14: this.RateClassCode = GetValue(el); break;
                    case 15: this.RateValueQualifier = GetValue(el); break;
                    case 16: this.Rate = GetValue(el); break;
                    case 17: this.RateClassCode1 = GetValue(el); break;
                    case 18: this.RateValueQualifier1 = GetValue(el); break;
                    case 19: this.Rate1 = GetValue(el); break;
                    case 20: this.RateClassCode2 = GetValue(el); break;
                    case 21: this.RateValueQualifier2 = GetValue(el); break;
                    case 22: this.Rate2 = GetValue(el); break;
                    // Index 23 sets DateTimeQualifier and index 24 sets Date1, not Date, which was
                    // filled at index 7.
                    case 23: this.DateTimeQualifier = GetValue(el); break;
                    case 24: this.Date1 = GetValue(el); break;
                    case 25: this.ShipmentStatusCode = GetValue(el); break;
                    case 26: this.StandardCarrierAlphaCode = GetValue(el); break;
                    case 27: this.ReferenceIdentificationQualifier = GetValue(el); break;
                    case 28: this.ReferenceIdentification = GetValue(el); break;
                    case 29: this.ReferenceIdentificationQualifier1 = GetValue(el); break;
                    case 30: this.ReferenceIdentification1 = GetValue(el); break;
                    // Indexes past 30 are skipped without error.
                    default:
                        break;
                }
            }
        }
        //-- END SEGMENT --
    }
}
