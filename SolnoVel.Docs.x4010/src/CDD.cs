/*
 * Carries the CDD segment's thirteen element values as strings and converts them to and from the
 * positional form the segment layer uses. Write appends the tag followed by each property in
 * declaration order and then calls WriteToBuffer; Load reads parsed elements by index into the
 * same properties. The two orders mirror each other, so reordering properties in one method
 * without the other shifts every later value.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Contract Detail - Definition Data (CDD)
	/// To supply details of this contract phase quantifying an adjustment in the contract 
	/// element unit/item prices.
	/// </summary>
	public class CDD: DocumentSegment 
    { 
        public CDD()
            : base()
        { 
            Name = "CDD"; 
        }

        public string AdjustmentReasonCode { get; set; }
        public string CreditDebitFlagCode { get; set; }
        public string AssignedIdentification { get; set; }
        public string Amount { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string PriceBracketIdentifier { get; set; }
        public string CreditDebitQuantity { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string UnitPriceDifference { get; set; }
        public string PriceIdentifierCode { get; set; }
        public string UnitPrice { get; set; }
        public string PriceIdentifierCode1 { get; set; }
        public string UnitPrice1 { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before the tag and values are appended to w.Values.
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CDD")
			;w.Values.Add(AdjustmentReasonCode)
			;w.Values.Add(CreditDebitFlagCode)
			;w.Values.Add(AssignedIdentification)
			;w.Values.Add(Amount)
			;w.Values.Add(YesNoConditionOrResponseCode)
			;w.Values.Add(PriceBracketIdentifier)
			;w.Values.Add(CreditDebitQuantity)
			;w.Values.Add(UnitOrBasisForMeasurementCode)
			;w.Values.Add(UnitPriceDifference)
			;w.Values.Add(PriceIdentifierCode)
			;w.Values.Add(UnitPrice)
			;w.Values.Add(PriceIdentifierCode1)
			;w.Values.Add(UnitPrice1)
			;  
            // By this point w.Values holds 14 entries, the tag and 13 properties, including any
            // that are null.
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A short element list fills only the leading properties; a segment with 5 elements
            // sets AdjustmentReasonCode through YesNoConditionOrResponseCode and leaves
            // PriceBracketIdentifier onward untouched.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:AdjustmentReasonCode = GetValue(e); break;
					case 1:CreditDebitFlagCode = GetValue(e); break;
					case 2:AssignedIdentification = GetValue(e); break;
					case 3:Amount = GetValue(e); break;
					case 4:YesNoConditionOrResponseCode = GetValue(e); break;
					case 5:PriceBracketIdentifier = GetValue(e); break;
					case 6:CreditDebitQuantity = GetValue(e); break;
					case 7:UnitOrBasisForMeasurementCode = GetValue(e); break;
					case 8:UnitPriceDifference = GetValue(e); break;
					case 9:PriceIdentifierCode = GetValue(e); break;
					case 10:UnitPrice = GetValue(e); break;
					case 11:PriceIdentifierCode1 = GetValue(e); break;
					case 12:UnitPrice1 = GetValue(e); break;
					// Any index above 12 is ignored.
					default: break;
                
                }
            }
        }

    }
}
