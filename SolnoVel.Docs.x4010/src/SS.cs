namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged SS with nine elements, four of them dates kept as unchecked text.
    /// </summary>
    public class SS : DocumentSegment
    {
        public SS() 
        {
            this.Name = "SS";
        }
        /// <summary>
        /// Date expressed as CCYYMMDD
        /// </summary>	
        public string Date
        {
            get;set;
        }
        /// <summary>
        /// Code identifying the level of rate calculation 
        /// </summary>	
        public string RateLevel
        {
            get;set;
        }
        /// <summary>
        /// Code used to distribute transactions associated with a given rate
        /// </summary>	
        public string RateDistributionCode
        {
            get;set;
        }
        /// <summary>
        /// Code specifying the relationship between transactions when more than one may exist
        /// </summary>	
        public string IndependenceCode
        {
            get;set;
        }
        /// <summary>
        /// Date expressed as CCYYMMDD
        /// </summary>	
        public string Date1
        {
            get;set;
        }
        /// <summary>
        /// Date expressed as CCYYMMDD
        /// </summary>	
        public string Date2
        {
            get;set;
        }
        /// <summary>
        /// Number of effective periods
        /// </summary>	
        public string NumberOfPeriods
        {
            get;set;
        }
        /// <summary>
        /// Date expressed as CCYYMMDD
        /// </summary>	
        public string Date3
        {
            get;set;
        }
        /// <summary>
        /// Code specifying entity responsible for rate maintenance 
        /// </summary>	
        public string RateMaintenanceAuthorityCode
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then the nine elements, with Date1 and Date2 adjacent and Date3 after
		/// NumberOfPeriods.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("SS");
            // Dates go out exactly as stored; nothing enforces the documented CCYYMMDD form.
            w.Values.Add(this.Date);
            w.Values.Add(this.RateLevel);
            w.Values.Add(this.RateDistributionCode);
            w.Values.Add(this.IndependenceCode);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Date2);
            w.Values.Add(this.NumberOfPeriods);
            w.Values.Add(this.Date3);
            w.Values.Add(this.RateMaintenanceAuthorityCode);


            // Runs after RateMaintenanceAuthorityCode, the last element.
            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Positions 0 to 8 map to properties; later ones are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// Date3 is read from position 7, after NumberOfPeriods, not next to the other
				// dates.
				switch(i)
				{
					case 0:
                        this.Date = base.GetValue(element);
						break;
					case 1:
                        this.RateLevel = base.GetValue(element);
						break;
					case 2:
                        this.RateDistributionCode = base.GetValue(element);
						break;
					case 3:
                        this.IndependenceCode = base.GetValue(element);
						break;
					case 4:
                        this.Date1 = base.GetValue(element);
						break;
					case 5:
                        this.Date2 = base.GetValue(element);
						break;
					case 6:
                        this.NumberOfPeriods = base.GetValue(element);
						break;
					case 7:
                        this.Date3 = base.GetValue(element);
						break;
					case 8:
                        this.RateMaintenanceAuthorityCode = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
