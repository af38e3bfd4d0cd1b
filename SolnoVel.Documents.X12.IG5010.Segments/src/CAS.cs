/*
 * Models an adjustment segment tagged "CAS": one group code followed by six repeated triples, each
 * made of a reason code, an amount and a quantity, all kept as strings. Write appends the tag and
 * the nineteen values to w.Values in that order, then calls WriteToBuffer. Load assigns the parsed
 * elements back by position. The triple layout fixes the index arithmetic: triple k, for k from 1
 * to 6, uses elements 3k-2, 3k-1 and 3k, so triple 6 sits at 16, 17 and 18.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class CAS :DocumentSegment
	{
		public CAS()
			:base()
		{
            Name = "CAS";
		}

        
        public string ClaimAdjustmentGroupCode { get; set; } 
        public string ClaimAdjustmentReasonCode1 { get; set; } 
        public string MonetaryAmount1 { get; set; } 
        public string Quantity1 { get; set; } 
        public string ClaimAdjustmentReasonCode2 { get; set; } 
        public string MonetaryAmount2 { get; set; } 
        public string Quantity2 { get; set; } 
        public string ClaimAdjustmentReasonCode3 { get; set; } 
        public string MonetaryAmount3 { get; set; } 
        public string Quantity3 { get; set; } 
        public string ClaimAdjustmentReasonCode4 { get; set; } 
        public string MonetaryAmount4 { get; set; } 
        public string Quantity4 { get; set; } 
        public string ClaimAdjustmentReasonCode5 { get; set; } 
        public string MonetaryAmount5 { get; set; } 
        public string Quantity5 { get; set; } 
        public string ClaimAdjustmentReasonCode6 { get; set; } 
        public string MonetaryAmount6 { get; set; } 
        public string Quantity6 { get; set; } 
	
		/// <summary>
		/// base.Write is called before anything is added, and WriteToBuffer after the last value,
		/// so the list is complete when it is written. Triples that are not set are still added as
		/// null entries, which keeps later triples at their positions. For example, leaving triple
		/// 2 unset still places ClaimAdjustmentReasonCode3 at index 7 in Load's numbering.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("CAS");
            
           
			w.Values.Add(ClaimAdjustmentGroupCode);
			w.Values.Add(ClaimAdjustmentReasonCode1);
			w.Values.Add(MonetaryAmount1);
			w.Values.Add(Quantity1);
			w.Values.Add(ClaimAdjustmentReasonCode2);
			w.Values.Add(MonetaryAmount2);
			w.Values.Add(Quantity2);
			w.Values.Add(ClaimAdjustmentReasonCode3);
			w.Values.Add(MonetaryAmount3);
			w.Values.Add(Quantity3);
			w.Values.Add(ClaimAdjustmentReasonCode4);
			w.Values.Add(MonetaryAmount4);
			w.Values.Add(Quantity4);
			w.Values.Add(ClaimAdjustmentReasonCode5);
			w.Values.Add(MonetaryAmount5);
			w.Values.Add(Quantity5);
			w.Values.Add(ClaimAdjustmentReasonCode6);
			w.Values.Add(MonetaryAmount6);
			w.Values.Add(Quantity6);
			
			WriteToBuffer(w);
		}

		/// <summary>
		/// Elements are matched to properties by index only, starting with the group code at 0.
		/// Indexes past 18 are ignored, and properties beyond a short element list keep their
		/// earlier values. For example, 7 elements fill the group code and the first two triples
		/// and leave triples 3 to 6 as they were.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement ele = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        ClaimAdjustmentGroupCode = GetValue(ele);
                        break;
                    case 1:
                        ClaimAdjustmentReasonCode1 = GetValue(ele);
                        break;
                    case 2:
                        MonetaryAmount1 = GetValue(ele);
                        break;
                    case 3:
                        Quantity1 = GetValue(ele);
                        break;
                    case 4:
                        ClaimAdjustmentReasonCode2 = GetValue(ele);
                        break;
                    case 5:
                        MonetaryAmount2 = GetValue(ele);
                        break;
                    case 6:
                        Quantity2 = GetValue(ele);
                        break;
                    case 7:
                        ClaimAdjustmentReasonCode3 = GetValue(ele);
                        break;
                    case 8:
                        MonetaryAmount3 = GetValue(ele);
                        break;
                    case 9:
                        Quantity3 = GetValue(ele);
                        break;
                    case 10:
                        ClaimAdjustmentReasonCode4 = GetValue(ele);
                        break;
                    case 11:
                        MonetaryAmount4 = GetValue(ele);
                        break;
                    case 12:
                        Quantity4 = GetValue(ele);
                        break;
                    case 13:
                        ClaimAdjustmentReasonCode5 = GetValue(ele);
                        break;
                    case 14:
                        MonetaryAmount5 = GetValue(ele);
                        break;
                    case 15:
                        Quantity5 = GetValue(ele);
                        break;
                    case 16:
                        ClaimAdjustmentReasonCode6 = GetValue(ele);
                        break;
                    case 17:
                        MonetaryAmount6 = GetValue(ele);
                        break;
                    // Index 18 is the quantity of the sixth triple, the last value that Write
                    // emits.
                    case 18:
                        Quantity6 = GetValue(ele);
                        break;

                
                }
            }
		}
    }
}
