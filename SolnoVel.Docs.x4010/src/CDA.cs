/*
 * Maps the CDA segment between twenty string properties and an ordered value list. Write appends
 * the literal tag and then every property in a fixed order before handing off to WriteToBuffer,
 * while Load walks the parsed elements and assigns each one by its position. Both methods rely on
 * the same element order, so Load's index 0 pairs with the value Write emits right after the tag,
 * and so on through index 19. No value is parsed, checked or converted, and every field stays a
 * string.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Contract Detail - Abbreviated (CDA)
	/// To supply the details of this contract phase pertaining to a loan or deposit on a 
	/// monthly, quarterly or annual basis with calculations of interest computed on an 
	/// individual basis.
	/// </summary>
	public class CDA: DocumentSegment 
    { 
        /// <summary>
        /// Sets the inherited Name to the segment tag; Write adds its own literal tag separately,
        /// so changing the tag touches both places.
        /// </summary>
        public CDA()
            : base()
        { 
            Name = "CDA"; 
        }

        public string AccountNumber { get; set; }
        public string MonetaryAmount { get; set; }
        public string MonetaryAmount1 { get; set; }
        public string MonetaryAmount2 { get; set; }
        public string MonetaryAmount3 { get; set; }
        public string TypeOfAccountCode { get; set; }
        public string TypeOfCreditAccountCode { get; set; }
        public string Quantity { get; set; }
        public string Quantity1 { get; set; }
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }
        public string DateTimePeriod1 { get; set; }
        public string DateTimePeriod2 { get; set; }
        public string DateTimePeriod3 { get; set; }
        public string DateTimePeriod4 { get; set; }
        public string Description { get; set; }
        public string ReferenceIdentification { get; set; }
        public string LoanTypeCode { get; set; }
        public string FrequencyCode { get; set; }
        public string ReferenceIdentification1 { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Any work the base class does on w happens before the tag and the twenty values are
            // appended.
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CDA")
			;w.Values.Add(AccountNumber)
			;w.Values.Add(MonetaryAmount)
			;w.Values.Add(MonetaryAmount1)
			;w.Values.Add(MonetaryAmount2)
			;w.Values.Add(MonetaryAmount3)
			;w.Values.Add(TypeOfAccountCode)
			;w.Values.Add(TypeOfCreditAccountCode)
			;w.Values.Add(Quantity)
			;w.Values.Add(Quantity1)
			;w.Values.Add(DateTimePeriodFormatQualifier)
			;w.Values.Add(DateTimePeriod)
			;w.Values.Add(DateTimePeriod1)
			;w.Values.Add(DateTimePeriod2)
			;w.Values.Add(DateTimePeriod3)
			;w.Values.Add(DateTimePeriod4)
			;w.Values.Add(Description)
			;w.Values.Add(ReferenceIdentification)
			;w.Values.Add(LoanTypeCode)
			;w.Values.Add(FrequencyCode)
			;w.Values.Add(ReferenceIdentification1)
			;  
            // Called only after all 21 values (the tag plus 20 properties) are in w.Values; null
            // properties are added too, so each value keeps its position.
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only as many properties as there are elements get set: with three elements,
            // AccountNumber, MonetaryAmount and MonetaryAmount1 are assigned and the other
            // seventeen keep whatever they held before.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:AccountNumber = GetValue(e); break;
					case 1:MonetaryAmount = GetValue(e); break;
					case 2:MonetaryAmount1 = GetValue(e); break;
					case 3:MonetaryAmount2 = GetValue(e); break;
					case 4:MonetaryAmount3 = GetValue(e); break;
					case 5:TypeOfAccountCode = GetValue(e); break;
					case 6:TypeOfCreditAccountCode = GetValue(e); break;
					case 7:Quantity = GetValue(e); break;
					case 8:Quantity1 = GetValue(e); break;
					case 9:DateTimePeriodFormatQualifier = GetValue(e); break;
					case 10:DateTimePeriod = GetValue(e); break;
					case 11:DateTimePeriod1 = GetValue(e); break;
					case 12:DateTimePeriod2 = GetValue(e); break;
					case 13:DateTimePeriod3 = GetValue(e); break;
					case 14:DateTimePeriod4 = GetValue(e); break;
					case 15:Description = GetValue(e); break;
					case 16:ReferenceIdentification = GetValue(e); break;
					case 17:LoanTypeCode = GetValue(e); break;
					case 18:FrequencyCode = GetValue(e); break;
					case 19:ReferenceIdentification1 = GetValue(e); break;
					// Elements past index 19 are skipped without error.
					default: break;
                
                }
            }
        }

    }
}
