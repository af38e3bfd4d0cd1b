/*
 * Holds the nine data elements of an ENT segment as strings and copies them by position in both
 * directions. Load takes them from a LightWeightSegment, and Write emits them after the "ENT" tag
 * in the same order. The middle of the segment is a repeated identifier group, told apart by a "1"
 * suffix.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class ENT : DocumentSegment
    {
        public ENT()
        {
            this.Name = "ENT";
        }

        /// <summary>
        /// AssignedNumber is element 0 and is stored as text, with no numeric check.
        /// </summary>
        public string AssignedNumber { get; set; }
        /// <summary>
        /// Elements 1 to 3 and 4 to 6 form two groups of the same shape: entity identifier code,
        /// then identification code qualifier, then identification code. The second group carries
        /// the "1" suffix.
        /// </summary>
        public string EntityIdentifierCode { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string EntityIdentifierCode1 { get; set; }
        public string IdentificationCodeQualifier1 { get; set; }
        public string IdentificationCode1 { get; set; }
        /// <summary>
        /// The reference qualifier and reference value are elements 7 and 8, and they are the last
        /// two.
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Writes the tag and then exactly nine values in element order, null ones included.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ENT");
            w.Values.Add(this.AssignedNumber);
            w.Values.Add(this.EntityIdentifierCode);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.EntityIdentifierCode1);
            w.Values.Add(this.IdentificationCodeQualifier1);
            w.Values.Add(this.IdentificationCode1);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// Element 4 starts the second identifier group, so it lands in EntityIdentifierCode1.
  	    /// Extra elements beyond index 8 are dropped, and missing trailing ones leave their
  	    /// properties unchanged.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                AssignedNumber = this.GetValue(element);
	               break;
	              case 1:
	                EntityIdentifierCode = this.GetValue(element);
	               break;
	              case 2:
	                IdentificationCodeQualifier = this.GetValue(element);
	               break;
	              case 3:
	                IdentificationCode = this.GetValue(element);
	               break;
	              case 4:
	                EntityIdentifierCode1 = this.GetValue(element);
	               break;
	              case 5:
	                IdentificationCodeQualifier1 = this.GetValue(element);
	               break;
	              case 6:
	                IdentificationCode1 = this.GetValue(element);
	               break;
	              case 7:
	                ReferenceIdentificationQualifier = this.GetValue(element);
	               break;
	              case 8:
	                ReferenceIdentification = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
