namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PEX Property or Housing Expense (X12 004010).
    /// To provide housing expense information.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PEX : DocumentSegment
    {
        public PEX()
        {
            base.Name = "PEX";
        }

        /// <summary>General Expense Qualifier (PEX01)</summary>
        public string GeneralExpenseQualifier { get; set; }
        /// <summary>Rate/Value Qualifier (PEX02)</summary>
        public string RateValueQualifier { get; set; }
        /// <summary>Monetary Amount (PEX03)</summary>
        public string MonetaryAmount { get; set; }
        /// <summary>Tax Type Code (PEX04)</summary>
        public string TaxTypeCode { get; set; }
        /// <summary>Yes/No Condition or Response Code (PEX05)</summary>
        public string YesNoConditionOrResponseCode { get; set; }
        /// <summary>Entity Identifier Code (PEX06)</summary>
        public string EntityIdentifierCode { get; set; }
        /// <summary>Tax Exempt Code (PEX07)</summary>
        public string TaxExemptCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PEX");
            w.Values.Add(this.GeneralExpenseQualifier);
            w.Values.Add(this.RateValueQualifier);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.TaxTypeCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.EntityIdentifierCode);
            w.Values.Add(this.TaxExemptCode);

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
                        this.GeneralExpenseQualifier = GetValue(element);
                        break;
                    case 1:
                        this.RateValueQualifier = GetValue(element);
                        break;
                    case 2:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 3:
                        this.TaxTypeCode = GetValue(element);
                        break;
                    case 4:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 5:
                        this.EntityIdentifierCode = GetValue(element);
                        break;
                    case 6:
                        this.TaxExemptCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
