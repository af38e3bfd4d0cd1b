namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged SRM with sixteen freight rate elements in a row, all kept as text.
    /// </summary>
    public class SRM : DocumentSegment
    {
        public SRM() 
        {
            this.Name = "SRM";
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate1
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate2
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate3
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate4
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate5
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate6
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate7
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate8
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate9
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate10
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate11
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate12
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate13
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate14
        {
            get;set;
        }
        /// <summary>
        /// Identifies a charge per unit of product, service, time, or distance 
        /// </summary>	
        public string FreightRate15
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then FreightRate through FreightRate15 in order; null rates still take
		/// up their positions.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("SRM");
            // Position 0 is FreightRate with no suffix, so position n holds FreightRate with
            // suffix n for n from 1 to 15.
            w.Values.Add(this.FreightRate);
            w.Values.Add(this.FreightRate1);
            w.Values.Add(this.FreightRate2);
            w.Values.Add(this.FreightRate3);
            w.Values.Add(this.FreightRate4);
            w.Values.Add(this.FreightRate5);
            w.Values.Add(this.FreightRate6);
            w.Values.Add(this.FreightRate7);
            w.Values.Add(this.FreightRate8);
            w.Values.Add(this.FreightRate9);
            w.Values.Add(this.FreightRate10);
            w.Values.Add(this.FreightRate11);
            w.Values.Add(this.FreightRate12);
            w.Values.Add(this.FreightRate13);
            w.Values.Add(this.FreightRate14);
            w.Values.Add(this.FreightRate15);


            // Runs once all sixteen rates have been added.
            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Maps element i to the rate of the same position; anything past index 15 is dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			// A shorter segment leaves the trailing rate properties as they were before the call.
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// Every case uses the same GetValue call, so all rates stay unparsed text.
				switch(i)
				{
					case 0:
                        this.FreightRate = base.GetValue(element);
						break;
					case 1:
                        this.FreightRate1 = base.GetValue(element);
						break;
					case 2:
                        this.FreightRate2 = base.GetValue(element);
						break;
					case 3:
                        this.FreightRate3 = base.GetValue(element);
						break;
					case 4:
                        this.FreightRate4 = base.GetValue(element);
						break;
					case 5:
                        this.FreightRate5 = base.GetValue(element);
						break;
					case 6:
                        this.FreightRate6 = base.GetValue(element);
						break;
					case 7:
                        this.FreightRate7 = base.GetValue(element);
						break;
					case 8:
                        this.FreightRate8 = base.GetValue(element);
						break;
					case 9:
                        this.FreightRate9 = base.GetValue(element);
						break;
					case 10:
                        this.FreightRate10 = base.GetValue(element);
						break;
					case 11:
                        this.FreightRate11 = base.GetValue(element);
						break;
					case 12:
                        this.FreightRate12 = base.GetValue(element);
						break;
					case 13:
                        this.FreightRate13 = base.GetValue(element);
						break;
					case 14:
                        this.FreightRate14 = base.GetValue(element);
						break;
					case 15:
                        this.FreightRate15 = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
