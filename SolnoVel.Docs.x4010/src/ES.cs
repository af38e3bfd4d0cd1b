/*
 * Holds the six data elements of an ES segment as strings. Load copies them from a
 * LightWeightSegment by position, and Write emits the "ES" tag followed by them in the same order.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class ES : DocumentSegment
    {
        public ES()
        {
            this.Name = "ES";
        }

        public string BadOrderReasonCode { get; set; }
        public string HoldReasonCode { get; set; }
        public string AssociationOfAmericanRailroadsCarGradeCode { get; set; }
        public string TimePeriodQualifier { get; set; }
        /// <summary>
        /// Quantity is element 4 and is stored as text. It pairs with TimePeriodQualifier at
        /// element 3, but nothing here relates or validates them.
        /// </summary>
        public string Quantity { get; set; }
        public string SwitchTypeCode { get; set; }

        /// <summary>
        /// Six values follow the tag in fixed order. Null properties are still added, so later
        /// elements do not shift left.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ES");
            w.Values.Add(this.BadOrderReasonCode);
            w.Values.Add(this.HoldReasonCode);
            w.Values.Add(this.AssociationOfAmericanRailroadsCarGradeCode);
            w.Values.Add(this.TimePeriodQualifier);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.SwitchTypeCode);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// With four elements, SwitchTypeCode and Quantity stay as they were, since only indexes 0
  	    /// to 3 are assigned. Indexes above 5 are dropped.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                BadOrderReasonCode = this.GetValue(element);
	               break;
	              case 1:
	                HoldReasonCode = this.GetValue(element);
	               break;
	              case 2:
	                AssociationOfAmericanRailroadsCarGradeCode = this.GetValue(element);
	               break;
	              case 3:
	                TimePeriodQualifier = this.GetValue(element);
	               break;
	              case 4:
	                Quantity = this.GetValue(element);
	               break;
	              case 5:
	                SwitchTypeCode = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
