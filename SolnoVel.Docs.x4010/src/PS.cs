/*
 * Converts a PS segment to and from fourteen string properties. Write emits them after the tag
 * "PS" in a fixed order, and Load assigns elements by index in that same order. The position in
 * each list is the only link between a property and an element, so both lists must change
 * together.
 */
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    public class PS : DocumentSegment
    {
        public PS() : base()
        {
            this.Name = "PS";
        }
		
		public string ProtectiveServiceRuleCode { get; set; }
		public string ProtectiveServiceCode { get; set; }
		public string UnitOrBasisForMeasurementCode { get; set; }
		/// <summary>
		/// Temperature, Weight and similar numeric-looking fields are kept as strings and are not
		/// parsed or range-checked anywhere in this class.
		/// </summary>
		public string Temperature { get; set; }
		public string StandardCarrierAlphaCode { get; set; }
		public string FreightStationAccountingCode { get; set; }
		public string CityName { get; set; }
		public string StateOrProvinceCode { get; set; }
		public string Weight { get; set; }
		public string PreCooledCode { get; set; }
		public string YesNoConditionOrResponseCode { get; set; }
		public string YesNoConditionOrResponseCode1 { get; set; }
		public string YesNoConditionOrResponseCode2 { get; set; }
		/// <summary>
		/// Temperature1 is a separate element from Temperature. Temperature is element index 3 and
		/// Temperature1 is index 13, the last one this class reads or writes.
		/// </summary>
		public string Temperature1 { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PS");			
			w.Values.Add(ProtectiveServiceRuleCode);			
			w.Values.Add(ProtectiveServiceCode);			
			w.Values.Add(UnitOrBasisForMeasurementCode);			
			w.Values.Add(Temperature);			
			w.Values.Add(StandardCarrierAlphaCode);			
			w.Values.Add(FreightStationAccountingCode);			
			w.Values.Add(CityName);			
			w.Values.Add(StateOrProvinceCode);			
			w.Values.Add(Weight);			
			w.Values.Add(PreCooledCode);			
			w.Values.Add(YesNoConditionOrResponseCode);			
			w.Values.Add(YesNoConditionOrResponseCode1);			
			w.Values.Add(YesNoConditionOrResponseCode2);			
			w.Values.Add(Temperature1);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 13 are ignored. Properties whose index is beyond the segment's
            // element count keep their previous values.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.ProtectiveServiceRuleCode = GetValue(element);
				}
				if(t==1)
				{
					this.ProtectiveServiceCode = GetValue(element);
				}
				if(t==2)
				{
					this.UnitOrBasisForMeasurementCode = GetValue(element);
				}
				if(t==3)
				{
					this.Temperature = GetValue(element);
				}
				if(t==4)
				{
					this.StandardCarrierAlphaCode = GetValue(element);
				}
				if(t==5)
				{
					this.FreightStationAccountingCode = GetValue(element);
				}
				if(t==6)
				{
					this.CityName = GetValue(element);
				}
				if(t==7)
				{
					this.StateOrProvinceCode = GetValue(element);
				}
				if(t==8)
				{
					this.Weight = GetValue(element);
				}
				if(t==9)
				{
					this.PreCooledCode = GetValue(element);
				}
				if(t==10)
				{
					// Indexes 10, 11 and 12 hold three distinct yes/no codes of the same string
					// type. Swapping two of these branches would exchange their values without any
					// error.
					this.YesNoConditionOrResponseCode = GetValue(element);
				}
				if(t==11)
				{
					this.YesNoConditionOrResponseCode1 = GetValue(element);
				}
				if(t==12)
				{
					this.YesNoConditionOrResponseCode2 = GetValue(element);
				}
				if(t==13)
				{
					this.Temperature1 = GetValue(element);
				}
            }
        }
    }
}
