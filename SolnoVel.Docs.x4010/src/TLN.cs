/*
 * Represents the 22-element TLN segment as flat string properties. Load walks the parsed elements
 * by position and assigns each index from 0 to 21 to one property. Write queues the tag and then
 * the same 22 properties in the same order before handing them to the base buffer writer. Several
 * element kinds repeat, so later copies carry numeric suffixes that follow their position:
 * RatingCode is index 8, RatingCode1 is index 14 and RatingCode2 is index 18. No value is parsed
 * or checked, so amounts, dates and codes stay as the text that was read.
 */
namespace SolnoVel.Docs.x4010
{
    public class TLN : DocumentSegment
    {
        public TLN()
        {
            base.Name = "TLN";
        }
		//AccountNumber
        public string AccountNumber { get; set; }
		//YesNoConditionOrResponseCode
        public string YesNoConditionOrResponseCode { get; set; }
		//YesNoConditionOrResponseCode
        public string YesNoConditionOrResponseCode1 { get; set; }
		//TypeOfAccountCode
        public string TypeOfAccountCode { get; set; }
		//TypeOfAccountCode
        public string TypeOfAccountCode1 { get; set; }
		//TypeOfCreditAccountCode
        public string TypeOfCreditAccountCode { get; set; }
		//Number
        public string Number { get; set; }
		//LoanTypeCode
        public string LoanTypeCode { get; set; }
		//RatingCode
        public string RatingCode { get; set; }
		//RatingRemarksCode
        public string RatingRemarksCode { get; set; }
		//SourceOfDisclosureCode
        public string SourceOfDisclosureCode { get; set; }
		//DateTimePeriodFormatQualifier
        public string DateTimePeriodFormatQualifier { get; set; }
		//DateTimePeriod
        public string DateTimePeriod { get; set; }
		//MonetaryAmount
        public string MonetaryAmount { get; set; }
		//RatingCode
        public string RatingCode1 { get; set; }
		//DateTimePeriodFormatQualifier
        public string DateTimePeriodFormatQualifier1 { get; set; }
		//DateTimePeriod
        public string DateTimePeriod1 { get; set; }
		//MonetaryAmount
        public string MonetaryAmount1 { get; set; }
		//RatingCode
        public string RatingCode2 { get; set; }
		//YesNoConditionOrResponseCode
        public string YesNoConditionOrResponseCode2 { get; set; }
		//Number
        public string Number1 { get; set; }
		//Description
        public string Description { get; set; }

        public override void Write(WriteArguments w)
        {
            // Base Write runs before anything is added for this segment.
            base.Write(w);
            w.Values.Add("TLN");
            // The order of these Add calls must match the case indexes in Load, or a written
            // segment would read back with values shifted between properties; AccountNumber is
            // Load index 0 and follows the tag.
            w.Values.Add(this.AccountNumber);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.TypeOfAccountCode);
            w.Values.Add(this.TypeOfAccountCode1);
            w.Values.Add(this.TypeOfCreditAccountCode);
            w.Values.Add(this.Number);
            w.Values.Add(this.LoanTypeCode);
            w.Values.Add(this.RatingCode);
            w.Values.Add(this.RatingRemarksCode);
            w.Values.Add(this.SourceOfDisclosureCode);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            // DateTimePeriod follows its format qualifier at Load indexes 11 and 12. The suffixed
            // pair at 15 and 16 repeats that shape, and each pair is followed by its own
            // MonetaryAmount.
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.RatingCode1);
            w.Values.Add(this.DateTimePeriodFormatQualifier1);
            w.Values.Add(this.DateTimePeriod1);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.RatingCode2);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            w.Values.Add(this.Number1);
            w.Values.Add(this.Description);
            // All 22 properties plus the tag are queued before the buffer write, null ones
            // included, so the value count does not depend on which fields are set.
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // A segment shorter than 22 elements fills only the leading properties. With 14
            // elements, indexes 0 to 13 are set through MonetaryAmount, and RatingCode1 onward
            // keep their previous values. Indexes above 21 hit no case and are dropped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.AccountNumber = this.GetValue(element);
                        break;
                    case 1:
						this.YesNoConditionOrResponseCode = this.GetValue(element);
                        break;
                    case 2:
						this.YesNoConditionOrResponseCode1 = this.GetValue(element);
                        break;
                    case 3:
						this.TypeOfAccountCode = this.GetValue(element);
                        break;
                    case 4:
						this.TypeOfAccountCode1 = this.GetValue(element);
                        break;
                    case 5:
						this.TypeOfCreditAccountCode = this.GetValue(element);
                        break;
                    case 6:
						this.Number = this.GetValue(element);
                        break;
                    case 7:
						this.LoanTypeCode = this.GetValue(element);
                        break;
                    case 8:
						this.RatingCode = this.GetValue(element);
                        break;
                    case 9:
						this.RatingRemarksCode = this.GetValue(element);
                        break;
                    case 10:
						this.SourceOfDisclosureCode = this.GetValue(element);
                        break;
                    case 11:
						this.DateTimePeriodFormatQualifier = this.GetValue(element);
                        break;
                    case 12:
						this.DateTimePeriod = this.GetValue(element);
                        break;
                    case 13:
						this.MonetaryAmount = this.GetValue(element);
                        break;
                    case 14:
						// RatingCode1 is the second rating code, read from index 14 rather than
						// next to RatingCode at index 8.
						this.RatingCode1 = this.GetValue(element);
                        break;
                    case 15:
						this.DateTimePeriodFormatQualifier1 = this.GetValue(element);
                        break;
                    case 16:
						this.DateTimePeriod1 = this.GetValue(element);
                        break;
                    case 17:
						this.MonetaryAmount1 = this.GetValue(element);
                        break;
                    case 18:
						this.RatingCode2 = this.GetValue(element);
                        break;
                    case 19:
						this.YesNoConditionOrResponseCode2 = this.GetValue(element);
                        break;
                    case 20:
						this.Number1 = this.GetValue(element);
                        break;
                    case 21:
						this.Description = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
