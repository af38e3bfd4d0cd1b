namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged STS with an action code, its date and time, a time code and an error reason
    /// code.
    /// </summary>
    public class STS : DocumentSegment
    {
        public STS() 
        {
            this.Name = "STS";
        }
        /// <summary>
        /// Code indicating the action that has been taken.
        /// </summary>	
        public string ActionCode
        {
            get;set;
        }
        /// <summary>
        /// Date expressed as CCYYMMDD
        /// </summary>	
        public string ActionDate
        {
            get;set;
        }
        /// <summary>
        /// Expression of a time of day
        /// </summary>	
        public string ActionTime
        {
            get;set;
        }
        /// <summary>
        /// Code identifying the time followed by the time zone
        /// </summary>	
        public string TimeCode
        {
            get;set;
        }
        /// <summary>
        /// Code indicating the reason conditions caused this error
        /// </summary>	
        public string ErrorReasonCode
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then the five elements in the order Load reads them.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("STS");
            w.Values.Add(this.ActionCode);
            // Date and time are separate text elements and are never combined or checked here.
            w.Values.Add(this.ActionDate);
            w.Values.Add(this.ActionTime);
            w.Values.Add(this.TimeCode);
            w.Values.Add(this.ErrorReasonCode);


            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Reads positions 0 to 4; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				switch(i)
				{
					case 0:
                        this.ActionCode = base.GetValue(element);
						break;
					case 1:
                        this.ActionDate = base.GetValue(element);
						break;
					case 2:
                        this.ActionTime = base.GetValue(element);
						break;
					case 3:
                        this.TimeCode = base.GetValue(element);
						break;
					case 4:
                        this.ErrorReasonCode = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
