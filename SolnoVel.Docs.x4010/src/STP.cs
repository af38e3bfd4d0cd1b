namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged STP with nine elements: a date, a title, three reference identifiers and four
    /// numbers.
    /// </summary>
    public class STP : DocumentSegment
    {
        public STP() 
        {
            this.Name = "STP";
        }
        /// <summary>
        /// Date expressed as CCYYMMDD
        /// </summary>	
        public string Date
        {
            get;set;
        }
        /// <summary>
        /// Title by which a person is known and which indicates his position or profession. 
        /// </summary>	
        public string EntityTitle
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
        /// Code qualifying the Reference Identification
        /// </summary>	
        public string ReferenceIdentification1
        {
            get;set;
        }
        /// <summary>
        /// Numeric value used as a factor in calculating other numbers.
        /// </summary>	
        public string Number
        {
            get;set;
        }
        /// <summary>
        /// Numeric value used as a factor in calculating other numbers.
        /// </summary>	
        public string Number1
        {
            get;set;
        }
        /// <summary>
        /// Numeric value used as a factor in calculating other numbers.
        /// </summary>	
        public string Number2
        {
            get;set;
        }
        /// <summary>
        /// Numeric value used as a factor in calculating other numbers.
        /// </summary>	
        public string Number3
        {
            get;set;
        }
        /// <summary>
        /// Code qualifying the Reference Identification
        /// </summary>	
        public string ReferenceIdentification2
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then the nine elements; ReferenceIdentification2 comes last, after the
		/// four numbers.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("STP");
            w.Values.Add(this.Date);
            w.Values.Add(this.EntityTitle);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReferenceIdentification1);
            // The numbers are kept as text and written unchanged, so no numeric format is imposed.
            w.Values.Add(this.Number);
            w.Values.Add(this.Number1);
            w.Values.Add(this.Number2);
            w.Values.Add(this.Number3);
            w.Values.Add(this.ReferenceIdentification2);


            // Runs after ReferenceIdentification2, the last element.
            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Positions 0 to 8 are read; later elements are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// ReferenceIdentification2 comes from position 8, not next to the other two
				// identifiers.
				switch(i)
				{
					case 0:
                        this.Date = base.GetValue(element);
						break;
					case 1:
                        this.EntityTitle = base.GetValue(element);
						break;
					case 2:
                        this.ReferenceIdentification = base.GetValue(element);
						break;
					case 3:
                        this.ReferenceIdentification1 = base.GetValue(element);
						break;
					case 4:
                        this.Number = base.GetValue(element);
						break;
					case 5:
                        this.Number1 = base.GetValue(element);
						break;
					case 6:
                        this.Number2 = base.GetValue(element);
						break;
					case 7:
                        this.Number3 = base.GetValue(element);
						break;
					case 8:
                        this.ReferenceIdentification2 = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
