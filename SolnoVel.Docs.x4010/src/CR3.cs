/*
 * Represents the CR3 segment with five positional values. Load fills the properties by element
 * index. Write adds the literal name and then the same properties in that order to the shared
 * value list, between the base Write and WriteToBuffer calls.
 */
namespace SolnoVel.Docs.x4010
{
	public class CR3 : DocumentSegment
	{
		public CR3()
		{
			this.Name = "CR3";
		}
	
		public string CertificationTypeCode { get; set; }
		public string UnitOrBasisForMeasurementCode { get; set; }
		public string Quantity { get; set; }
		public string InsulinDependentCode { get; set; }
		public string Description { get; set; }
		
		
        /// <summary>
        /// The sequence below defines the element positions that Load's cases decode.
        /// </summary>
        public override void Write(WriteArguments w)
        {
           base.Write(w);
           w.Values.Add("CR3");
			w.Values.Add(this.CertificationTypeCode);
			w.Values.Add(this.UnitOrBasisForMeasurementCode);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.InsulinDependentCode);
			w.Values.Add(this.Description);
           base.WriteToBuffer(w);           
        }
        
        public override void Load(LightWeightSegment segment)
        {
            // Two elements set CertificationTypeCode and UnitOrBasisForMeasurementCode only.
            // Quantity, InsulinDependentCode and Description stay unchanged, and extra elements
            // are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement lwe = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.CertificationTypeCode = base.GetValue(lwe);
                        break;
					case 1:
                        this.UnitOrBasisForMeasurementCode = base.GetValue(lwe);
                        break;
					case 2:
                        this.Quantity = base.GetValue(lwe);
                        break;
					case 3:
                        this.InsulinDependentCode = base.GetValue(lwe);
                        break;
					case 4:
                        this.Description = base.GetValue(lwe);
                        break;
                }
            }
        }
	}
}
