using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 839  Repair order header
    /// </summary>
    public class F6X : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public F6X()
        {
            Name = "F6X";
        }

        /// <summary>D 3/17/ AN 1/17
        /// EN 353 SHORT DESCRIPTION
        /// Char (18)
        /// </summary>
        public String VehicleIdentificationNumber { get; set; }

        /// <summary>D 3/06/ AN 1/15
        /// EN 353 SHORT DESCRIPTION
        /// A free-form name or description of a service, merchandise, or commodity
        /// </summary>
        public String AutomotiveManufacturersCode { get; set; }

        /// <summary>D 3/02/ AN 1/15
        /// EN 367 OFFICE CODE
        /// The shop or dealer code used by the parent company, often a body shop chain or a car dealership
        /// </summary>
        public String DealerCode { get; set; }

        /// <summary>D 3/02/ ID 1/1
        /// EN 234 2 PRODUCT/SERVICE ID QUALIFIER
        /// Code identifying the type/source of the descriptive number used in Product/Service ID(234)
        /// </summary>
        public String IdentificationCodeQualifier { get; set; }

        /// <summary>D 3/04/ AN 1/15
        /// EN 234 1 PRODUCT/SERVICE ID
        /// Identifying number for a product or service
        /// </summary>
        public String IdentificationCode { get; set; }

        /// <summary>D 3/17/ AN 1/17
        /// EN 353 SHORT DESCRIPTION
        /// Char (18)
        /// </summary>
        public String InvoiceNumber { get; set; }

        /// <summary>D 3/17/ DT 8/8
        /// EN 373 DATE
        /// Date expressed as CCYYMMDD
        /// </summary>
        public String Date { get; set; }

        /// <summary>D 3/17/ DT 8/8
        /// EN 373 DATE
        /// Date expressed as CCYYMMDD
        /// </summary>
        public String Date1 { get; set; }

        /// <summary>
        /// Writes eight elements in a fixed order that matches the Load indexes.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("F6X");

            // The vehicle identification number is the first element, at index 0.
            w.Values.Add(VehicleIdentificationNumber);
            w.Values.Add(AutomotiveManufacturersCode);
            w.Values.Add(DealerCode);
            // The qualifier at position 3 comes directly before the code it qualifies at position
            // 4.
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(InvoiceNumber);
            // Both dates go last, at positions 6 and 7, as plain text.
            w.Values.Add(Date);
            w.Values.Add(Date1);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Maps positions 0 to 7. Elements beyond index 7 are dropped, and missing ones leave their
        /// properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        VehicleIdentificationNumber = GetValue(element);
                        break;
                    case 1:
                        AutomotiveManufacturersCode = GetValue(element);
                        break;
                    case 2:
                        DealerCode = GetValue(element);
                        break;
                    case 3:
                        IdentificationCodeQualifier = GetValue(element);
                        break;
                    case 4:
                        IdentificationCode = GetValue(element);
                        break;
                    case 5:
                        InvoiceNumber = GetValue(element);
                        break;
                    case 6:
                        Date = GetValue(element);
                        break;
                    case 7:
                        Date1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
