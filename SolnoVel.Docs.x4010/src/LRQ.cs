/*
 * Converts an LRQ segment of 20 elements to and from properties. Load assigns each parsed element
 * by its index, and Write appends the tag and then the same properties in the same order. Because
 * of this, the case numbers in Load and the order of adds in Write must change together. Element 9
 * is a composite kept in a CompositeUseOfProceeds object, which the constructor creates and the
 * two methods fill or render in place.
 */
namespace SolnoVel.Docs.x4010
{
    public class LRQ : DocumentSegment
    {
        public LRQ()
        {
            this.Name = "LRQ";
            // Made here because Write calls GetString and Load calls Init on it without a null
            // check. Assigning null to the property later makes both calls throw.
            this.CompositeUseOfProceeds = new CompositeUseOfProceeds();
        }

        public string MonetaryAmount { get; set; }

        public string Percent { get; set; }

        public string RateValueQualifier { get; set; }

        public string MonetaryAmount1 { get; set; }

        public string TypeOfResidenceCode { get; set; }

        public string ContactMethodCode { get; set; }

        public string YesNoConditionOrResponseCode { get; set; }

        public string AssumptionTermsCode { get; set; }

        public string LoanPurposeCode { get; set; }

        /// <summary>
        /// This composite sits at element 9, between LoanPurposeCode and MonetaryAmount2.
        /// </summary>
        public CompositeUseOfProceeds CompositeUseOfProceeds { get; set; }

        public string MonetaryAmount2 { get; set; }

        public string MonetaryAmount3 { get; set; }

        public string Description { get; set; }

        public string Description1 { get; set; }

        public string RealEstateLoanTypeCode { get; set; }

        public string Description2 { get; set; }

        public string LoanPaymentTypeCode { get; set; }

        public string Description3 { get; set; }

        public string Number { get; set; }

        public string Description4 { get; set; }

        /// <summary>
        /// With the tag at entry 0, element k goes to entry k+1. The composite (element 9) is entry
        /// 10, and Description4 (element 19) is entry 20, the last. Inserting a value here without
        /// a matching case in Load moves every later value one slot.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LRQ");
            w.Values.Add(MonetaryAmount);
            w.Values.Add(Percent);
            w.Values.Add(RateValueQualifier);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(TypeOfResidenceCode);
            w.Values.Add(ContactMethodCode);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(AssumptionTermsCode);
            w.Values.Add(LoanPurposeCode);
            // The composite becomes one value, built with the composite terminator character from
            // w.Delimiters.
            w.Values.Add(CompositeUseOfProceeds.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(MonetaryAmount3);
            w.Values.Add(Description);
            w.Values.Add(Description1);
            w.Values.Add(RealEstateLoanTypeCode);
            w.Values.Add(Description2);
            w.Values.Add(LoanPaymentTypeCode);
            w.Values.Add(Description3);
            w.Values.Add(Number);
            w.Values.Add(Description4);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements after index 19 fall through the switch and are ignored. Nothing is reset before
        /// the loop, so loading a shorter segment into a used instance leaves the later properties
        /// as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 1:
                        Percent = GetValue(element);
                        break;
                    case 2:
                        RateValueQualifier = GetValue(element);
                        break;
                    case 3:
                        MonetaryAmount1 = GetValue(element);
                        break;
                    case 4:
                        TypeOfResidenceCode = GetValue(element);
                        break;
                    case 5:
                        ContactMethodCode = GetValue(element);
                        break;
                    case 6:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 7:
                        AssumptionTermsCode = GetValue(element);
                        break;
                    case 8:
                        LoanPurposeCode = GetValue(element);
                        break;
                    case 9:
                        // Init fills the existing composite and receives this segment. The object
                        // from the constructor is kept rather than replaced, so references to it
                        // still point at the loaded data.
                        CompositeUseOfProceeds.Init(element, this);
                        break;
                    case 10:
                        MonetaryAmount2 = GetValue(element);
                        break;
                    case 11:
                        MonetaryAmount3 = GetValue(element);
                        break;
                    case 12:
                        Description = GetValue(element);
                        break;
                    case 13:
                        Description1 = GetValue(element);
                        break;
                    case 14:
                        RealEstateLoanTypeCode = GetValue(element);
                        break;
                    case 15:
                        Description2 = GetValue(element);
                        break;
                    case 16:
                        LoanPaymentTypeCode = GetValue(element);
                        break;
                    case 17:
                        Description3 = GetValue(element);
                        break;
                    case 18:
                        Number = GetValue(element);
                        break;
                    case 19:
                        Description4 = GetValue(element);
                        break;
                }
            }
        }
    }
}
