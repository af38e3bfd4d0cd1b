namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Account Identification
    /// </summary>
    public class ACT : DocumentSegment
    {
        /// <summary>
        /// class constructor
        /// </summary>
        public ACT()
        {
            // This Name is the segment identifier; the account name element is Name1.
            Name = "ACT";
        }
        /// <summary>
        /// Account Number
        /// </summary>
        public string AccountNumber1 { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name1 { get; set; }
        /// <summary>
        /// Identification Code Qualifier
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }
        /// <summary>
        /// Identification Code
        /// </summary>
        public string IdentificationCode { get; set; }
        /// <summary>
        /// Account Number Qualifier
        /// </summary>
        public string AccountNumberQualifier { get; set; }
        /// <summary>
        /// Account Number
        /// </summary>
        public string AccountNumber2 { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Payment Method Type Code
        /// </summary>
        public string PaymentMethodTypeCode { get; set; }
        /// <summary>
        /// Benefit Status Code
        /// </summary>
        public string BenefitStatusCode { get; set; }
        /// <summary>
        /// Writes nine elements in position order. Name1 is the account name element at position
        /// 1, not the segment identifier.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ACT");
            w.Values.Add(AccountNumber1);
            w.Values.Add(Name1);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(AccountNumberQualifier);
            w.Values.Add(AccountNumber2);
            w.Values.Add(Description);
            w.Values.Add(PaymentMethodTypeCode);
            w.Values.Add(BenefitStatusCode);
            WriteToBuffer(w);
        }
        /// <summary>
        /// Maps positions 0 to 8 onto the properties. Position 1 assigns the Name1 property.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var le = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AccountNumber1 = GetValue(le);
                        break;
                    case 1:
                        Name1 = GetValue(le);
                        break;
                    case 2:
                        IdentificationCodeQualifier = GetValue(le);
                        break;
                    case 3:
                        IdentificationCode = GetValue(le);
                        break;
                    case 4:
                        AccountNumberQualifier = GetValue(le);
                        break;
                    case 5:
                        AccountNumber2 = GetValue(le);
                        break;
                    case 6:
                        Description = GetValue(le);
                        break;
                    case 7:
                        PaymentMethodTypeCode = GetValue(le);
                        break;
                    case 8:
                        BenefitStatusCode = GetValue(le);
                        break;
                }
            }
        }
    }
}
