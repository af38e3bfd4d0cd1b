/*
 * Represents the CPR segment with five positional string values. Load copies the parsed elements
 * into the properties by index, each converted through the inherited GetValue. Write appends the
 * literal name and then the same properties in the same order to the shared value list, between
 * the base Write and WriteToBuffer calls.
 */
namespace SolnoVel.Docs.x4010
{
	public class CPR : DocumentSegment
	{
		public CPR()
		{
			this.Name = "CPR";
		}
	
		public string MarketExchangeIdentifier { get; set; }
		public string Date { get; set; }
		public string UnitPrice { get; set; }
		public string CommodityIdentification { get; set; }
		public string YesNoConditionOrResponseCode { get; set; }
		
		
        /// <summary>
        /// The order of the Add calls fixes each value's element position. It must match the case
        /// indexes in Load, or a written segment would read back into the wrong properties.
        /// </summary>
        public override void Write(WriteArguments w)
        {
           base.Write(w);
           w.Values.Add("CPR");
			w.Values.Add(this.MarketExchangeIdentifier);
			w.Values.Add(this.Date);
			w.Values.Add(this.UnitPrice);
			w.Values.Add(this.CommodityIdentification);
			w.Values.Add(this.YesNoConditionOrResponseCode);
           base.WriteToBuffer(w);           
        }
        
        public override void Load(LightWeightSegment segment)
        {
            // Three elements set MarketExchangeIdentifier, Date and UnitPrice, and leave the last
            // two properties as they were. A sixth element is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement lwe = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.MarketExchangeIdentifier = base.GetValue(lwe);
                        break;
					case 1:
                        this.Date = base.GetValue(lwe);
                        break;
					case 2:
                        this.UnitPrice = base.GetValue(lwe);
                        break;
					case 3:
                        this.CommodityIdentification = base.GetValue(lwe);
                        break;
					case 4:
                        this.YesNoConditionOrResponseCode = base.GetValue(lwe);
                        break;
                }
            }
        }
	}
}
