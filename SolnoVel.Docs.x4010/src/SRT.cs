namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged SRT with thirteen elements describing route, rate qualifiers, scales, loading
    /// restrictions and a special charge.
    /// </summary>
    public class SRT : DocumentSegment
    {
        public SRT() 
        {
            this.Name = "SRT";
        }
        /// <summary>
        /// Code identifying the disposition of values in a segment
        /// </summary>	
        public string ChangeTypeCode
        {
            get;set;
        }
        /// <summary>
        /// Code defining a route between two points 
        /// </summary>	
        public string RouteCode
        {
            get;set;
        }
        /// <summary>
        /// Qualifier identifying the type of rate value.
        /// </summary>	
        public string RateValueQualifier
        {
            get;set;
        }
        /// <summary>
        /// Qualifier identifying the type of rate value.
        /// </summary>	
        public string RateValueQualifier1
        {
            get;set;
        }
        /// <summary>
        /// Code that explains the applicability of the rate when more than one rate can be applicable
        /// </summary>	
        public string RateApplicationTypeCode
        {
            get;set;
        }
        /// <summary>
        /// Value related to a code category such as weight, mileage, or distance
        /// </summary>	
        public string Scale
        {
            get;set;
        }
        /// <summary>
        /// Value related to a code category such as weight, mileage, or distance
        /// </summary>	
        public string Scale1
        {
            get;set;
        }
        /// <summary>
        /// Code that identifies whether or not the rate can be applied on shipments weighing less than 100 pounds
        /// </summary>	
        public string MinimumWeightLogic
        {
            get;set;
        }
        /// <summary>
        /// Code that qualifies the applicability of a rate by satellite tank car condition
        /// </summary>	
        public string LoadingRestriction
        {
            get;set;
        }
        /// <summary>
        /// Code that qualifies the applicability of a rate by satellite tank car condition
        /// </summary>	
        public string LoadingRestriction1
        {
            get;set;
        }
        /// <summary>
        /// Value expressed as a percent 
        /// </summary>	
        public string Percent
        {
            get;set;
        }
        /// <summary>
        /// Code identifying a qualification for, or additions to, the basic transaction 
        /// </summary>	
        public string SpecialChargeOrAllowanceCode
        {
            get;set;
        }
        /// <summary>
        /// A free-form description of a code.
        /// </summary>	
        public string SpecialChargeDescription
        {
            get;set;
        }
		/// <summary>
		/// Writes thirteen values after the tag; paired properties such as Scale and Scale1 go out
		/// side by side.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("SRT");
            // ChangeTypeCode goes first and must stay at position 0 to match Load.
            w.Values.Add(this.ChangeTypeCode);
            w.Values.Add(this.RouteCode);
            w.Values.Add(this.RateValueQualifier);
            w.Values.Add(this.RateValueQualifier1);
            w.Values.Add(this.RateApplicationTypeCode);
            w.Values.Add(this.Scale);
            w.Values.Add(this.Scale1);
            w.Values.Add(this.MinimumWeightLogic);
            w.Values.Add(this.LoadingRestriction);
            w.Values.Add(this.LoadingRestriction1);
            // Percent is held as text; no range or format is checked here.
            w.Values.Add(this.Percent);
            w.Values.Add(this.SpecialChargeOrAllowanceCode);
            w.Values.Add(this.SpecialChargeDescription);


            // Runs after the last value, SpecialChargeDescription, has been added.
            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Reads up to thirteen positions; extra elements are ignored and missing ones leave
        /// properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// Case numbers follow the order of the adds in Write.
				switch(i)
				{
					case 0:
                        this.ChangeTypeCode = base.GetValue(element);
						break;
					case 1:
                        this.RouteCode = base.GetValue(element);
						break;
					case 2:
                        this.RateValueQualifier = base.GetValue(element);
						break;
					case 3:
                        this.RateValueQualifier1 = base.GetValue(element);
						break;
					case 4:
                        this.RateApplicationTypeCode = base.GetValue(element);
						break;
					case 5:
                        this.Scale = base.GetValue(element);
						break;
					case 6:
                        this.Scale1 = base.GetValue(element);
						break;
					case 7:
                        this.MinimumWeightLogic = base.GetValue(element);
						break;
					case 8:
                        this.LoadingRestriction = base.GetValue(element);
						break;
					case 9:
                        this.LoadingRestriction1 = base.GetValue(element);
						break;
					case 10:
                        this.Percent = base.GetValue(element);
						break;
					case 11:
                        this.SpecialChargeOrAllowanceCode = base.GetValue(element);
						break;
					case 12:
                        this.SpecialChargeDescription = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
