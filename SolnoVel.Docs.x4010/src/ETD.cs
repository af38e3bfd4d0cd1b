/*
 * Maps the five elements of an ETD segment to string properties. Load reads them by position from
 * a LightWeightSegment, and Write emits them after the "ETD" tag in the same order.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class ETD : DocumentSegment
    {
        public ETD()
        {
            this.Name = "ETD";
        }

        public string ExcessTransportationReasonCode { get; set; }
        public string ExcessTransportationResponsibilityCode { get; set; }
        /// <summary>
        /// The reference qualifier and value are elements 2 and 3, the qualifier first. They are
        /// stored separately, so setting one does not require the other here.
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }
        public string ReturnableContainerFreightPaymentResponsibilityCode { get; set; }

        /// <summary>
        /// Always five values after the tag, in element order, nulls included.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ETD");
            w.Values.Add(this.ExcessTransportationReasonCode);
            w.Values.Add(this.ExcessTransportationResponsibilityCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReturnableContainerFreightPaymentResponsibilityCode);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// With two elements only the reason and responsibility codes are set; the reference pair
  	    /// and the container payment code keep their earlier values. Indexes above 4 match no case.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                ExcessTransportationReasonCode = this.GetValue(element);
	               break;
	              case 1:
	                ExcessTransportationResponsibilityCode = this.GetValue(element);
	               break;
	              case 2:
	                ReferenceIdentificationQualifier = this.GetValue(element);
	               break;
	              case 3:
	                ReferenceIdentification = this.GetValue(element);
	               break;
	              case 4:
	                ReturnableContainerFreightPaymentResponsibilityCode = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
