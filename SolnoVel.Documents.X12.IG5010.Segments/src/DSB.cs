/*
 * Models a segment tagged "DSB" as eight string properties. Write appends the tag and the values
 * to w.Values and then calls WriteToBuffer. Load maps parsed elements back by index. Both methods
 * rely on the same order, running from DisabilityTypeCode at index 0 to MedicalCodeValue at index
 * 7.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class DSB :DocumentSegment
	{
		public DSB()
			:base()
		{
            Name = "DSB";
		}

        
        public string DisabilityTypeCode { get; set; } 
        public string Quantity { get; set; } 
        public string OccupationCode { get; set; } 
        public string WorkIntensityCode { get; set; } 
        public string ProductOptionCode { get; set; } 
        public string MonetaryAmount { get; set; } 
        public string ProductServiceIDQualifier { get; set; } 
        public string MedicalCodeValue { get; set; } 
	
		/// <summary>
		/// base.Write must run before the tag is added, and WriteToBuffer after the last value.
		/// Null properties are still added so later values keep their positions.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("DSB");
            
           
			w.Values.Add(DisabilityTypeCode);
			w.Values.Add(Quantity);
			w.Values.Add(OccupationCode);
			w.Values.Add(WorkIntensityCode);
			w.Values.Add(ProductOptionCode);
			w.Values.Add(MonetaryAmount);
			w.Values.Add(ProductServiceIDQualifier);
			w.Values.Add(MedicalCodeValue);
			
			WriteToBuffer(w);
		}

		/// <summary>
		/// Each element index selects one property, and indexes past 7 are ignored. With a short
		/// list, such as 2 elements, only DisabilityTypeCode and Quantity are set and the other six
		/// keep their prior values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement ele = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        DisabilityTypeCode = GetValue(ele);
                        break;
                    case 1:
                        Quantity = GetValue(ele);
                        break;
                    case 2:
                        OccupationCode = GetValue(ele);
                        break;
                    case 3:
                        WorkIntensityCode = GetValue(ele);
                        break;
                    case 4:
                        ProductOptionCode = GetValue(ele);
                        break;
                    case 5:
                        MonetaryAmount = GetValue(ele);
                        break;
                    case 6:
                        ProductServiceIDQualifier = GetValue(ele);
                        break;
                    case 7:
                        MedicalCodeValue = GetValue(ele);
                        break;

                
                }
            }
		}
    }
}
