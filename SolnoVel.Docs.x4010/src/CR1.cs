/*
 * Represents the CR1 segment with ten positional values. Load walks the parsed elements and
 * assigns each one to the property for its index. Write brackets the value list between the base
 * Write and WriteToBuffer: first the literal name, then the same ten properties in index order.
 * Loading a segment and writing it again therefore keeps every value at its position.
 */
namespace SolnoVel.Docs.x4010
{
	public class CR1 : DocumentSegment
	{
		public CR1()
		{
			this.Name = "CR1";
		}
	
		/// <summary>
		/// A numeric suffix marks a second position with the same name.
		/// UnitOrBasisForMeasurementCode is element 0 and UnitOrBasisForMeasurementCode1 is element
		/// 4. Address/Address1 and Description/Description1 pair the same way at 6/7 and 8/9.
		/// </summary>
		public string UnitOrBasisForMeasurementCode { get; set; }
		public string Weight { get; set; }
		public string AmbulanceTransportCode { get; set; }
		public string AmbulanceTransportReasonCode { get; set; }
		public string UnitOrBasisForMeasurementCode1 { get; set; }
		public string Quantity { get; set; }
		public string Address { get; set; }
		public string Address1 { get; set; }
		public string Description { get; set; }
		public string Description1 { get; set; }
		
		
        /// <summary>
        /// The Add order is the element order that Load reads back: the literal name comes first,
        /// then positions 0 to 9.
        /// </summary>
        public override void Write(WriteArguments w)
        {
           base.Write(w);
           w.Values.Add("CR1");
			w.Values.Add(this.UnitOrBasisForMeasurementCode);
			w.Values.Add(this.Weight);
			w.Values.Add(this.AmbulanceTransportCode);
			w.Values.Add(this.AmbulanceTransportReasonCode);
			w.Values.Add(this.UnitOrBasisForMeasurementCode1);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.Address);
			w.Values.Add(this.Address1);
			w.Values.Add(this.Description);
			w.Values.Add(this.Description1);
           base.WriteToBuffer(w);           
        }
        
        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 9 match no case. A segment with six elements fills through
            // Quantity (index 5) and leaves the address and description properties as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement lwe = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.UnitOrBasisForMeasurementCode = base.GetValue(lwe);
                        break;
					case 1:
                        this.Weight = base.GetValue(lwe);
                        break;
					case 2:
                        this.AmbulanceTransportCode = base.GetValue(lwe);
                        break;
					case 3:
                        this.AmbulanceTransportReasonCode = base.GetValue(lwe);
                        break;
					case 4:
                        this.UnitOrBasisForMeasurementCode1 = base.GetValue(lwe);
                        break;
					case 5:
                        this.Quantity = base.GetValue(lwe);
                        break;
					case 6:
                        this.Address = base.GetValue(lwe);
                        break;
					case 7:
                        this.Address1 = base.GetValue(lwe);
                        break;
					case 8:
                        this.Description = base.GetValue(lwe);
                        break;
					case 9:
                        this.Description1 = base.GetValue(lwe);
                        break;
                }
            }
        }
	}
}
