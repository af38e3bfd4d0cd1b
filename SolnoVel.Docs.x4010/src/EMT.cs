/*
 * Holds the eight data elements of an EMT segment as strings and moves them between a parsed
 * LightWeightSegment and the writer's value list. Load copies elements into properties by
 * position, and Write emits the tag followed by the same properties in the same order. A round
 * trip therefore depends on the two positional orders staying aligned.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class EMT : DocumentSegment
    {
        /// <summary>
        /// Name carries the segment tag; Write still adds the literal "EMT" to its values itself.
        /// </summary>
        public EMT()
        {
            this.Name = "EMT";
        }

        public string CodeListQualifierCode { get; set; }
        public string IndustryCode { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string IdentificationCode { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// The numeric suffixes tell repeated uses of one element apart by position:
        /// YesNoConditionOrResponseCode is element 5, ...Code1 element 6 and ...Code2 element 7.
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }
        public string YesNoConditionOrResponseCode1 { get; set; }
        public string YesNoConditionOrResponseCode2 { get; set; }

        /// <summary>
        /// Adds the tag and then all eight properties, null ones included, between the base Write
        /// call and WriteToBuffer, so each property keeps a fixed slot.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("EMT");
            w.Values.Add(this.CodeListQualifierCode);
            w.Values.Add(this.IndustryCode);
            w.Values.Add(this.StateOrProvinceCode);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.Description);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// Element index 0 is the first data element, not the tag. Indexes past 7 match no case and
  	    /// are dropped. Nothing is cleared first, so properties beyond the last supplied element
  	    /// keep whatever value they had.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                CodeListQualifierCode = this.GetValue(element);
	               break;
	              case 1:
	                IndustryCode = this.GetValue(element);
	               break;
	              case 2:
	                StateOrProvinceCode = this.GetValue(element);
	               break;
	              case 3:
	                IdentificationCode = this.GetValue(element);
	               break;
	              case 4:
	                Description = this.GetValue(element);
	               break;
	              case 5:
	                YesNoConditionOrResponseCode = this.GetValue(element);
	               break;
	              case 6:
	                YesNoConditionOrResponseCode1 = this.GetValue(element);
	               break;
	              case 7:
	                YesNoConditionOrResponseCode2 = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
