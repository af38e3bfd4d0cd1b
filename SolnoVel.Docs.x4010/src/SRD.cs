namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged SRD with twenty positional elements, all kept as raw text with no parsing or
    /// validation of codes or rates.
    /// </summary>
    public class SRD : DocumentSegment
    {
        public SRD() 
        {
            // Name holds the segment tag; Write adds the same tag literally as its first value, so
            // the two must be changed together.
            this.Name = "SRD";
        }
        /// <summary>
        /// Code identifying the type of distance measurement
        /// </summary>	
        public string DistanceQualifier
        {
            get;set;
        }
        /// <summary>
        /// Identifying number for a rate basis, such as a tariff rate number., commodity number, or a rate class 
        /// </summary>	
        public string RateBasisNumber
        {
            get;set;
        }
        /// <summary>
        /// Code identifying the type of distance measurement
        /// </summary>	
        public string DistanceQualifier1
        {
            get;set;
        }
        /// <summary>
        /// Identifying number for a rate basis, such as a tariff rate number., commodity number, or a rate class 
        /// </summary>	
        public string RateBasisNumber1
        {
            get;set;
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
		/// Writes the tag, then all twenty elements in a fixed order; null properties are still
		/// added, so every position is kept.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			// Runs before any value is added, so whatever the base writes comes ahead of the tag.
			base.Write(w);	
            w.Values.Add("SRD");
            // The order of these adds must match the case numbers in Load, or a written segment
            // would reload into the wrong properties.
            w.Values.Add(this.DistanceQualifier);
            w.Values.Add(this.RateBasisNumber);
            w.Values.Add(this.DistanceQualifier1);
            w.Values.Add(this.RateBasisNumber1);
            // FreightRate sits at position 4, after the two distance and rate basis pairs,
            // matching case 4 in Load.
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


            // Called only after every value is in w.Values, so the buffer gets the whole segment
            // in one piece.
            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Fills properties by element position; positions past 19 fall through the switch and are
        /// dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			// A segment with fewer elements leaves the later properties unchanged, so they keep
			// any earlier value.
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// Index 0 is the first element after the tag, because Write adds the tag
				// separately.
				switch(i)
				{
					case 0:
                        this.DistanceQualifier = base.GetValue(element);
						break;
					case 1:
                        this.RateBasisNumber = base.GetValue(element);
						break;
					case 2:
                        this.DistanceQualifier1 = base.GetValue(element);
						break;
					case 3:
                        this.RateBasisNumber1 = base.GetValue(element);
						break;
					case 4:
                        this.FreightRate = base.GetValue(element);
						break;
					case 5:
                        this.FreightRate1 = base.GetValue(element);
						break;
					case 6:
                        this.FreightRate2 = base.GetValue(element);
						break;
					case 7:
                        this.FreightRate3 = base.GetValue(element);
						break;
					case 8:
                        this.FreightRate4 = base.GetValue(element);
						break;
					case 9:
                        this.FreightRate5 = base.GetValue(element);
						break;
					case 10:
                        this.FreightRate6 = base.GetValue(element);
						break;
					case 11:
                        this.FreightRate7 = base.GetValue(element);
						break;
					case 12:
                        this.FreightRate8 = base.GetValue(element);
						break;
					case 13:
                        this.FreightRate9 = base.GetValue(element);
						break;
					case 14:
                        this.FreightRate10 = base.GetValue(element);
						break;
					case 15:
                        this.FreightRate11 = base.GetValue(element);
						break;
					case 16:
                        this.FreightRate12 = base.GetValue(element);
						break;
					case 17:
                        this.FreightRate13 = base.GetValue(element);
						break;
					case 18:
                        this.FreightRate14 = base.GetValue(element);
						break;
					case 19:
                        this.FreightRate15 = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
