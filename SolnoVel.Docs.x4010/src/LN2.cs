/*
 * Maps one LN2 segment between its positional element list and named properties. Load reads the
 * parsed elements by index into the properties, and Write emits the tag followed by the same
 * properties in the same order. The element order in Write must match the case numbers in Load, so
 * that a segment that is loaded and then written keeps each value in its slot. Element 8 is a
 * composite held in a ReferenceIdentifier object that the constructor creates and both methods
 * reuse.
 */
namespace SolnoVel.Docs.x4010
{
    public class LN2 : DocumentSegment
    {
        public LN2()
        {
            this.Name = "LN2";
            // Created here because Write calls GetString on it and Load calls Init on it, neither
            // with a null check. Setting the property to null later makes either call throw.
            ReferenceIdentifier = new ReferenceIdentifier();
        }

        public string LienPriorityCode { get; set; }

        public string RealEstateLoanTypeCode { get; set; }

        public string Percent { get; set; }

        public string FrequencyCode { get; set; }

        public string LoanPaymentTypeCode { get; set; }

        public string YesNoConditionOrResponseCode { get; set; }

        public string AssumptionTermsCode { get; set; }

        public string Name1 { get; set; }

        public ReferenceIdentifier ReferenceIdentifier { get; set; }

        public string QuantityQualifier { get; set; }

        public string Quantity { get; set; }

        public string Quantity1 { get; set; }

        /// <summary>
        /// Entry 0 of w.Values is the tag, so Load's element k lands at entry k+1. For example,
        /// ReferenceIdentifier, which is case 8 in Load, becomes entry 9 here.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LN2");
            w.Values.Add(LienPriorityCode);
            w.Values.Add(RealEstateLoanTypeCode);
            w.Values.Add(Percent);
            w.Values.Add(FrequencyCode);
            w.Values.Add(LoanPaymentTypeCode);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(AssumptionTermsCode);
            w.Values.Add(Name1);
            // The composite is rendered as a single value, using the composite terminator
            // character taken from w.Delimiters.
            w.Values.Add(ReferenceIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(QuantityQualifier);
            w.Values.Add(Quantity);
            w.Values.Add(Quantity1);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements past index 11 match no case and are dropped. Nothing is cleared first, so a
        /// property whose element is absent keeps whatever value it had.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        LienPriorityCode = GetValue(element);
                        break;
                    case 1:
                        RealEstateLoanTypeCode = GetValue(element);
                        break;
                    case 2:
                        Percent = GetValue(element);
                        break;
                    case 3:
                        FrequencyCode = GetValue(element);
                        break;
                    case 4:
                        LoanPaymentTypeCode = GetValue(element);
                        break;
                    case 5:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 6:
                        AssumptionTermsCode = GetValue(element);
                        break;
                    case 7:
                        Name1 = GetValue(element);
                        break;
                    case 8:
                        ReferenceIdentifier.Init(element, this);
                        break;
                    case 9:
                        QuantityQualifier = GetValue(element);
                        break;
                    case 10:
                        Quantity = GetValue(element);
                        break;
                    case 11:
                        Quantity1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
