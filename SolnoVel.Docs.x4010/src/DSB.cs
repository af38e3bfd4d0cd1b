/*
 * Maps a DSB segment to eight text properties in both directions. Load sets them from parsed
 * elements by index, and Write adds the DSB tag and then the eight values in the same order,
 * between the base write step and the buffer step. Quantity and MonetaryAmount are plain text with
 * no numeric parsing.
 */
namespace SolnoVel.Docs.x4010
{
	public class DSB : DocumentSegment
	{
		public DSB() : base()
		{ 
			Name = "DSB"; 
		}

        public string DisabilityTypeCode { get; set; }
        public string Quantity { get; set; }
        public string OccupationCode { get; set; }
        public string WorkIntensityCode { get; set; }
        public string ProductOptionCode { get; set; }
        public string MonetaryAmount { get; set; }
        /// <summary>
        /// Element 6 in Load, directly before MedicalCodeValue at 7; Write keeps the two adjacent
        /// in that order.
        /// </summary>
        public string ProductServiceIDQualifier { get; set; }
        public string MedicalCodeValue { get; set; }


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


            // Runs last, once the tag and all eight values, nine entries in all, are in w.Values.
            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // Only indices 0 to 7 have cases. Further elements are skipped, and missing ones
                // leave their properties unchanged.
                switch (i)
                {
                    case 0: 
                        DisabilityTypeCode = GetValue(element);
                        break;
                    case 1: 
                        Quantity = GetValue(element);
                        break;
                    case 2: 
                        OccupationCode = GetValue(element);
                        break;
                    case 3: 
                        WorkIntensityCode = GetValue(element);
                        break;
                    case 4: 
                        ProductOptionCode = GetValue(element);
                        break;
                    case 5: 
                        MonetaryAmount = GetValue(element);
                        break;
                    case 6: 
                        ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 7: 
                        MedicalCodeValue = GetValue(element);
                        break;

                }
            }
        }
    }

}
