namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged SSS with nine elements describing a special service and its charge, all kept
    /// as text.
    /// </summary>
    public class SSS : DocumentSegment
    {
        public SSS() 
        {
            this.Name = "SSS";
        }
        /// <summary>
        /// Code which indicates an allowance or charge for the service specified 
        /// </summary>	
        public string AllowanceOrChargeIndicator
        {
            get;set;
        }
        /// <summary>
        /// Code identifying the agency responsible for the code used in element SSS04, Special Services Code
        /// </summary>	
        public string AgencyQualifierCode
        {
            get;set;
        }
        /// <summary>
        /// Code identifying type of special service
        /// </summary>	
        public string SpecialServicesCode
        {
            get;set;
        }
        /// <summary>
        /// Identification of marks, numbers, container numbers, or other distinguishing characteristics (Usage: Identifies the units to which provisions of this service apply.)
        /// </summary>	
        public string ServiceMarksAndNumbers
        {
            get;set;
        }
        /// <summary>
        /// Charge for the service specified 
        /// </summary>	
        public string AllowanceOrChargeRate
        {
            get;set;
        }
        /// <summary>
        /// Monetary amount
        /// </summary>	
        public string Amount
        {
            get;set;
        }
        /// <summary>
        /// A free-form description to clarify the related data elements and their content 
        /// </summary>	
        public string Description
        {
            get;set;
        }
        /// <summary>
        /// Numeric value of quantity
        /// </summary>	
        public string Quantity
        {
            get;set;
        }
        /// <summary>
        /// Code identifying the source of Product-Source-Usage pair
        /// </summary>	
        public string SourceSubqualifier
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then the nine elements; AgencyQualifierCode stays directly before
		/// SpecialServicesCode.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("SSS");
            w.Values.Add(this.AllowanceOrChargeIndicator);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.SpecialServicesCode);
            w.Values.Add(this.ServiceMarksAndNumbers);
            // The rate and the amount are separate positions, 4 and 5, and are never combined or
            // checked here.
            w.Values.Add(this.AllowanceOrChargeRate);
            w.Values.Add(this.Amount);
            w.Values.Add(this.Description);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.SourceSubqualifier);


            // Runs after SourceSubqualifier, the last element.
            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Positions 0 to 8 are read; extra elements are ignored.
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
                        this.AllowanceOrChargeIndicator = base.GetValue(element);
						break;
					case 1:
                        this.AgencyQualifierCode = base.GetValue(element);
						break;
					case 2:
                        this.SpecialServicesCode = base.GetValue(element);
						break;
					case 3:
                        this.ServiceMarksAndNumbers = base.GetValue(element);
						break;
					case 4:
                        this.AllowanceOrChargeRate = base.GetValue(element);
						break;
					case 5:
                        this.Amount = base.GetValue(element);
						break;
					case 6:
                        this.Description = base.GetValue(element);
						break;
					case 7:
                        this.Quantity = base.GetValue(element);
						break;
					case 8:
                        this.SourceSubqualifier = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
