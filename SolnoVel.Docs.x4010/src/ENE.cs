/*
 * Maps the five elements of an ENE segment to string properties: Load reads them by position and
 * Write emits them after the "ENE" tag in the same order.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class ENE : DocumentSegment
    {
        public ENE()
        {
            this.Name = "ENE";
        }

        public string CommunicationsEnvironmentCode { get; set; }
        public string CommunicationNumberQualifier { get; set; }
        public string CommunicationNumber { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so the element count written is always five.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ENE");
            w.Values.Add(this.CommunicationsEnvironmentCode);
            w.Values.Add(this.CommunicationNumberQualifier);
            w.Values.Add(this.CommunicationNumber);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// With a three-element segment, only CommunicationsEnvironmentCode,
  	    /// CommunicationNumberQualifier and CommunicationNumber are assigned.
  	    /// IdentificationCodeQualifier and IdentificationCode are left as they were, since nothing
  	    /// resets them.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                CommunicationsEnvironmentCode = this.GetValue(element);
	               break;
	              case 1:
	                CommunicationNumberQualifier = this.GetValue(element);
	               break;
	              case 2:
	                CommunicationNumber = this.GetValue(element);
	               break;
	              case 3:
	                IdentificationCodeQualifier = this.GetValue(element);
	               break;
	              case 4:
	                IdentificationCode = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
