/*
 * Holds the nine data elements of an ERI segment as strings and maps them by position both ways.
 * Load reads from a LightWeightSegment, and Write emits them after the "ERI" tag in the same
 * order. Identification pairs and relationship codes repeat, with numeric suffixes separating the
 * occurrences.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class ERI : DocumentSegment
    {
        public ERI()
        {
            this.Name = "ERI";
        }

        /// <summary>
        /// The two identification pairs sit at elements 0/1 and 3/4, each with its qualifier first.
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        /// <summary>
        /// The four relationship codes are at elements 2, 5, 6 and 7, so only the first sits
        /// between the two identification pairs.
        /// </summary>
        public string EntityRelationshipCode { get; set; }
        public string IdentificationCodeQualifier1 { get; set; }
        public string IdentificationCode1 { get; set; }
        public string EntityRelationshipCode1 { get; set; }
        public string EntityRelationshipCode2 { get; set; }
        public string EntityRelationshipCode3 { get; set; }
        /// <summary>
        /// HierarchyCode is the final element, index 8.
        /// </summary>
        public string HierarchyCode { get; set; }

        /// <summary>
        /// Nine values follow the tag in element order. Keeping this list and Load's cases in step
        /// is what lets a loaded segment be written back unchanged.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ERI");
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.EntityRelationshipCode);
            w.Values.Add(this.IdentificationCodeQualifier1);
            w.Values.Add(this.IdentificationCode1);
            w.Values.Add(this.EntityRelationshipCode1);
            w.Values.Add(this.EntityRelationshipCode2);
            w.Values.Add(this.EntityRelationshipCode3);
            w.Values.Add(this.HierarchyCode);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// Element 5 maps to EntityRelationshipCode1, not to the second identification pair, which
  	    /// ends at element 4. Out-of-range indexes are skipped, and unsupplied properties are not
  	    /// cleared.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                IdentificationCodeQualifier = this.GetValue(element);
	               break;
	              case 1:
	                IdentificationCode = this.GetValue(element);
	               break;
	              case 2:
	                EntityRelationshipCode = this.GetValue(element);
	               break;
	              case 3:
	                IdentificationCodeQualifier1 = this.GetValue(element);
	               break;
	              case 4:
	                IdentificationCode1 = this.GetValue(element);
	               break;
	              case 5:
	                EntityRelationshipCode1 = this.GetValue(element);
	               break;
	              case 6:
	                EntityRelationshipCode2 = this.GetValue(element);
	               break;
	              case 7:
	                EntityRelationshipCode3 = this.GetValue(element);
	               break;
	              case 8:
	                HierarchyCode = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
