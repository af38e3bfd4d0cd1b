using System.Text;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Claim status segment tagged STC with twelve elements; positions 0, 9 and 10 are composites.
    /// </summary>
    public class STC : DocumentSegment
    {
        public STC() 
        {
            this.Name = "STC";
			// All three composites are created here, so Write and Load can use them without null
			// checks.
			this.HealthCareClaimStatus = new HealthCareClaimStatus();
			this.HealthCareClaimStatus1 = new HealthCareClaimStatus();
			this.HealthCareClaimStatus2 = new HealthCareClaimStatus();
        }
        /// <summary>
        /// Code specifying the validity of the status code in this claim.
        /// </summary>	
		public HealthCareClaimStatus HealthCareClaimStatus
		{
			get; set;
		}
        /// <summary>
        /// Date expressed as CCYYMMDD
        /// </summary>	
        public string Date
        {
            get;set;
        }
        /// <summary>
        /// Code indicating the action that has been taken.
        /// </summary>	
        public string ActionCode
        {
            get;set;
        }
        /// <summary>
        /// Monetary value
        /// </summary>	
        public string MonetaryAmount
        {
            get;set;
        }
        /// <summary>
        /// Monetary value
        /// </summary>	
        public string MonetaryAmount1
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
        /// Code specifying the remittance delivery method.
        /// </summary>	
        public string PaymentMethodCode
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
        /// Identifying number for a check or other means of medium used for payment
        /// </summary>	
        public string CheckNumber
        {
            get;set;
        }
        /// <summary>
        /// Code specifying the validity of the status code in this claim.
        /// </summary>	
		public HealthCareClaimStatus HealthCareClaimStatus1
		{
			get; set;
		}
        /// <summary>
        /// Code specifying the validity of the status code in this claim.
        /// </summary>	
		public HealthCareClaimStatus HealthCareClaimStatus2
		{
			get; set;
		}
        /// <summary>
        /// Free-form text
        /// </summary>	
        public string FreeFormMessageText
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then twelve values; each composite is joined into one value with the
		/// composite separator.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("STC");
            // The first claim status composite is position 0; the other two sit at positions 9 and
            // 10, after CheckNumber.
            w.Values.Add(this.HealthCareClaimStatus.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Date);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.Date1);
            w.Values.Add(this.PaymentMethodCode);
            w.Values.Add(this.Date2);
            w.Values.Add(this.CheckNumber);
            w.Values.Add(this.HealthCareClaimStatus1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.HealthCareClaimStatus2.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.FreeFormMessageText);


            // Runs after FreeFormMessageText, the last element.
            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Composite positions go through Init; all others are read with GetValue.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// Case numbers must match the write order, including where the composites sit.
				switch(i)
				{
					case 0:
						// Passes this segment along with the element.
						this.HealthCareClaimStatus.Init(element, this);
						break;
					case 1:
                        this.Date = base.GetValue(element);
						break;
					case 2:
                        this.ActionCode = base.GetValue(element);
						break;
					case 3:
                        this.MonetaryAmount = base.GetValue(element);
						break;
					case 4:
                        this.MonetaryAmount1 = base.GetValue(element);
						break;
					case 5:
                        this.Date1 = base.GetValue(element);
						break;
					case 6:
                        this.PaymentMethodCode = base.GetValue(element);
						break;
					case 7:
                        this.Date2 = base.GetValue(element);
						break;
					case 8:
                        this.CheckNumber = base.GetValue(element);
						break;
					case 9:
						this.HealthCareClaimStatus1.Init(element, this);
						break;
					case 10:
						this.HealthCareClaimStatus2.Init(element, this);
						break;
					case 11:
                        this.FreeFormMessageText = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
