namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PI Price Authority Identification (X12 004010).
    /// To communicate basis of pricing, such as contract number, quote number, or tariff number.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PI : DocumentSegment
    {
        public PI()
        {
            base.Name = "PI";
        }

        /// <summary>Reference Identification Qualifier (PI01)</summary>
        public string ReferenceIdentificationQualifier { get; set; }
        /// <summary>Reference Identification (PI02)</summary>
        public string ReferenceIdentification { get; set; }
        /// <summary>Primary Publication Authority Code (PI03)</summary>
        public string PrimaryPublicationAuthorityCode { get; set; }
        /// <summary>Regulatory Agency Code (PI04)</summary>
        public string RegulatoryAgencyCode { get; set; }
        /// <summary>Tariff Agency Code (PI05)</summary>
        public string TariffAgencyCode { get; set; }
        /// <summary>Issuing Carrier Identifier (PI06)</summary>
        public string IssuingCarrierIdentifier { get; set; }
        /// <summary>Contract Suffix (PI07)</summary>
        public string ContractSuffix { get; set; }
        /// <summary>Tariff Item Number (PI08)</summary>
        public string TariffItemNumber { get; set; }
        /// <summary>Tariff Supplement Identifier (PI09)</summary>
        public string TariffSupplementIdentifier { get; set; }
        /// <summary>Tariff Section (PI10)</summary>
        public string TariffSection { get; set; }
        /// <summary>Contract Suffix (PI11)</summary>
        public string ContractSuffix1 { get; set; }
        /// <summary>Date (PI12): effective date</summary>
        public string Date { get; set; }
        /// <summary>Date (PI13): expiration date</summary>
        public string Date1 { get; set; }
        /// <summary>Alternation Precedence Code (PI14)</summary>
        public string AlternationPrecedenceCode { get; set; }
        /// <summary>Alternation Precedence Code (PI15)</summary>
        public string AlternationPrecedenceCode1 { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PI");
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.PrimaryPublicationAuthorityCode);
            w.Values.Add(this.RegulatoryAgencyCode);
            w.Values.Add(this.TariffAgencyCode);
            w.Values.Add(this.IssuingCarrierIdentifier);
            w.Values.Add(this.ContractSuffix);
            w.Values.Add(this.TariffItemNumber);
            w.Values.Add(this.TariffSupplementIdentifier);
            w.Values.Add(this.TariffSection);
            w.Values.Add(this.ContractSuffix1);
            w.Values.Add(this.Date);
            w.Values.Add(this.Date1);
            w.Values.Add(this.AlternationPrecedenceCode);
            w.Values.Add(this.AlternationPrecedenceCode1);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties unchanged; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 1:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 2:
                        this.PrimaryPublicationAuthorityCode = GetValue(element);
                        break;
                    case 3:
                        this.RegulatoryAgencyCode = GetValue(element);
                        break;
                    case 4:
                        this.TariffAgencyCode = GetValue(element);
                        break;
                    case 5:
                        this.IssuingCarrierIdentifier = GetValue(element);
                        break;
                    case 6:
                        this.ContractSuffix = GetValue(element);
                        break;
                    case 7:
                        this.TariffItemNumber = GetValue(element);
                        break;
                    case 8:
                        this.TariffSupplementIdentifier = GetValue(element);
                        break;
                    case 9:
                        this.TariffSection = GetValue(element);
                        break;
                    case 10:
                        this.ContractSuffix1 = GetValue(element);
                        break;
                    case 11:
                        this.Date = GetValue(element);
                        break;
                    case 12:
                        this.Date1 = GetValue(element);
                        break;
                    case 13:
                        this.AlternationPrecedenceCode = GetValue(element);
                        break;
                    case 14:
                        this.AlternationPrecedenceCode1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
