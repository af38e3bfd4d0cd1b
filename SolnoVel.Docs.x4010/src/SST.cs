namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged SST with three status reason codes, two date or time pairs and two education
    /// codes.
    /// </summary>
    public class SST : DocumentSegment
    {
        public SST() 
        {
            this.Name = "SST";
        }
        /// <summary>
        /// Code explaining why a status was taken or the condition of the subject after the status was taken 
        /// </summary>	
        public string StatusReasonCode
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
        /// Code explaining why a status was taken or the condition of the subject after the status was taken 
        /// </summary>	
        public string StatusReasonCode1
        {
            get;set;
        }
        /// <summary>
        /// Code indicating date format, time format, or date and time format
        /// </summary>	
        public string DateTimePeriodFormatQualifier1
        {
            get;set;
        }
        /// <summary>
        /// Expression of a date, a time, or range of dates, times or dates and times 
        /// </summary>	
        public string DateTimePeriod1
        {
            get;set;
        }
        /// <summary>
        /// Code explaining why a status was taken or the condition of the subject after the status was taken 
        /// </summary>	
        public string StatusReasonCode2
        {
            get;set;
        }
        /// <summary>
        /// Code indicating the level of an individual test, economic sector, or a course or class.
        /// </summary>	
        public string LevelOfIndividualTestOrCourseCode
        {
            get;set;
        }
        /// <summary>
        /// Code indicating whether a condition or response applies, such as whether a person passed a test or completed the course or whether a student was hired into a full-time position 
        /// </summary>	
        public string YesNoConditionOrResponseCode
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then each status reason code followed by its format qualifier and date,
		/// then the remaining codes.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("SST");
            // The groups repeat by position: code, qualifier, period at 0 to 2 and again at 3 to
            // 5, then a third code at 6.
            w.Values.Add(this.StatusReasonCode);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.StatusReasonCode1);
            w.Values.Add(this.DateTimePeriodFormatQualifier1);
            w.Values.Add(this.DateTimePeriod1);
            w.Values.Add(this.StatusReasonCode2);
            w.Values.Add(this.LevelOfIndividualTestOrCourseCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);


            // Runs after YesNoConditionOrResponseCode, the last element.
            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Positions past 8 are ignored; missing ones leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// Each group's properties differ only by suffix, so the case numbers alone keep
				// the groups apart.
				switch(i)
				{
					case 0:
                        this.StatusReasonCode = base.GetValue(element);
						break;
					case 1:
                        this.DateTimePeriodFormatQualifier = base.GetValue(element);
						break;
					case 2:
                        this.DateTimePeriod = base.GetValue(element);
						break;
					case 3:
                        this.StatusReasonCode1 = base.GetValue(element);
						break;
					case 4:
                        this.DateTimePeriodFormatQualifier1 = base.GetValue(element);
						break;
					case 5:
                        this.DateTimePeriod1 = base.GetValue(element);
						break;
					case 6:
                        this.StatusReasonCode2 = base.GetValue(element);
						break;
					case 7:
                        this.LevelOfIndividualTestOrCourseCode = base.GetValue(element);
						break;
					case 8:
                        this.YesNoConditionOrResponseCode = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
