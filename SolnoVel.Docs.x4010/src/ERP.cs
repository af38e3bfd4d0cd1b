/*
 * Maps the three elements of an ERP segment to string properties. Load reads them by index, and
 * Write emits them after the "ERP" tag in the same order.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class ERP : DocumentSegment
    {
        public ERP()
        {
            this.Name = "ERP";
        }

        public string TransactionTypeCode { get; set; }
        public string StatusReasonCode { get; set; }
        public string ActionCode { get; set; }

        /// <summary>
        /// Always three values after the tag, whether or not they are set.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ERP");
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.StatusReasonCode);
            w.Values.Add(this.ActionCode);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// A shorter segment sets only the leading properties; a fourth or later element is
  	    /// ignored.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                TransactionTypeCode = this.GetValue(element);
	               break;
	              case 1:
	                StatusReasonCode = this.GetValue(element);
	               break;
	              case 2:
	                ActionCode = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
