namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged SSC with eight elements, all kept as text.
    /// </summary>
    public class SSC : DocumentSegment
    {
        public SSC() 
        {
            this.Name = "SSC";
        }
        /// <summary>
        /// Code identifying purpose of transaction set
        /// </summary>	
        public string TransactionSetPurposeCode
        {
            get;set;
        }
        /// <summary>
        /// Code qualifying the Reference Identification
        /// </summary>	
        public string ReferenceIdentification
        {
            get;set;
        }
        /// <summary>
        /// Code indicating date format, time format, or date and time format
        /// </summary>	
        public string DateTimePeriodFormatQualifier
        {
            get;set;
        }
        /// <summary>
        /// Expression of a date, a time, or range of dates, times or dates and times 
        /// </summary>	
        public string DateTimePeriod
        {
            get;set;
        }
        /// <summary>
        /// Code identifying the type of name
        /// </summary>	
        public string IdentificationCode
        {
            get;set;
        }
        /// <summary>
        /// Code specifying the type of service provided 
        /// </summary>	
        public string ServiceCommitmentTypeCode
        {
            get;set;
        }
        /// <summary>
        /// Code qualifying the content of the SSC07 (Containers Loaded ind Unloaded) element. 
        /// </summary>	
        public string LoadEmptyStatusCode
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
		/// Writes the tag, then the eight elements in the order Load reads them.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("SSC");
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.ReferenceIdentification);
            // The format qualifier comes directly before DateTimePeriod, and the pair keeps that
            // order on both write and load.
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.ServiceCommitmentTypeCode);
            w.Values.Add(this.LoadEmptyStatusCode);
            w.Values.Add(this.Percent);


            // Runs after Percent, the last element.
            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Positions past 7 are ignored; a short segment leaves the trailing properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// Case numbers must stay in step with the add order in Write.
				switch(i)
				{
					case 0:
                        this.TransactionSetPurposeCode = base.GetValue(element);
						break;
					case 1:
                        this.ReferenceIdentification = base.GetValue(element);
						break;
					case 2:
                        this.DateTimePeriodFormatQualifier = base.GetValue(element);
						break;
					case 3:
                        this.DateTimePeriod = base.GetValue(element);
						break;
					case 4:
                        this.IdentificationCode = base.GetValue(element);
						break;
					case 5:
                        this.ServiceCommitmentTypeCode = base.GetValue(element);
						break;
					case 6:
                        this.LoadEmptyStatusCode = base.GetValue(element);
						break;
					case 7:
                        this.Percent = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
