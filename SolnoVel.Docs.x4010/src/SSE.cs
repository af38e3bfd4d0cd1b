namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged SSE with two dates, a status reason code and a number, all kept as text.
    /// </summary>
    public class SSE : DocumentSegment
    {
        public SSE() 
        {
            this.Name = "SSE";
        }
        /// <summary>
        /// Date expressed as CCYYMMDD
        /// </summary>	
        public string Date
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
        /// Code explaining why a status was taken or the condition of the subject after the status was taken 
        /// </summary>	
        public string StatusReasonCode
        {
            get;set;
        }
        /// <summary>
        /// Numeric value
        /// </summary>	
        public string Number
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then Date, Date1, StatusReasonCode and Number in that order.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("SSE");
            w.Values.Add(this.Date);
            w.Values.Add(this.Date1);
            w.Values.Add(this.StatusReasonCode);
            w.Values.Add(this.Number);


            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Reads positions 0 to 3; anything later is dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// Number is stored as text, so no numeric parsing can fail here.
				switch(i)
				{
					case 0:
                        this.Date = base.GetValue(element);
						break;
					case 1:
                        this.Date1 = base.GetValue(element);
						break;
					case 2:
                        this.StatusReasonCode = base.GetValue(element);
						break;
					case 3:
                        this.Number = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
