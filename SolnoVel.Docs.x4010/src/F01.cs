/*
 * Holds the nine data elements of an F01 segment as strings. Load assigns them from a
 * LightWeightSegment by element index, and Write emits the "F01" tag and then the same nine values
 * in the same order.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class F01 : DocumentSegment
    {
        public F01()
        {
            this.Name = "F01";
        }

        /// <summary>
        /// Date is element 0 and is stored unparsed.
        /// </summary>
        public string Date { get; set; }
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// Amount and ExchangeRate are elements 2 and 6, kept as text. No arithmetic or currency
        /// conversion with CurrencyCode happens in this class.
        /// </summary>
        public string Amount { get; set; }
        public string StandardCarrierAlphaCode { get; set; }
        public string SupportingEvidenceCode { get; set; }
        public string CurrencyCode { get; set; }
        public string ExchangeRate { get; set; }
        /// <summary>
        /// The identification qualifier and code are the final pair, elements 7 and 8.
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }

        /// <summary>
        /// Nine values follow the tag in element order. A null property still takes its slot, so
        /// the ones after it keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("F01");
            w.Values.Add(this.Date);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Amount);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.SupportingEvidenceCode);
            w.Values.Add(this.CurrencyCode);
            w.Values.Add(this.ExchangeRate);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// Example: a six-element segment sets Date through CurrencyCode. ExchangeRate and the
  	    /// identification pair keep their prior values. Indexes beyond 8 are ignored.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                Date = this.GetValue(element);
	               break;
	              case 1:
	                ReferenceIdentification = this.GetValue(element);
	               break;
	              case 2:
	                Amount = this.GetValue(element);
	               break;
	              case 3:
	                StandardCarrierAlphaCode = this.GetValue(element);
	               break;
	              case 4:
	                SupportingEvidenceCode = this.GetValue(element);
	               break;
	              case 5:
	                CurrencyCode = this.GetValue(element);
	               break;
	              case 6:
	                ExchangeRate = this.GetValue(element);
	               break;
	              case 7:
	                IdentificationCodeQualifier = this.GetValue(element);
	               break;
	              case 8:
	                IdentificationCode = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
