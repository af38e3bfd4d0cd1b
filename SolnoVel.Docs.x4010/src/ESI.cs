/*
 * Holds the eight data elements of an ESI segment as strings, with three yes/no codes first and
 * employment details after. Load fills them by element index, and Write emits the "ESI" tag and
 * the same values in the same order.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class ESI : DocumentSegment
    {
        public ESI()
        {
            this.Name = "ESI";
        }

        /// <summary>
        /// The three yes/no codes are elements 0, 1 and 2. The suffix is one less than the index
        /// from the second code onward.
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }
        public string YesNoConditionOrResponseCode1 { get; set; }
        public string YesNoConditionOrResponseCode2 { get; set; }
        /// <summary>
        /// Time and Quantity are elements 3 and 4, kept as raw strings with no parsing or range
        /// checks.
        /// </summary>
        public string Time { get; set; }
        public string Quantity { get; set; }
        public string EmploymentStatusCode { get; set; }
        public string WorkIntensityCode { get; set; }
        public string ReasonStoppedWorkCode { get; set; }

        /// <summary>
        /// Eight values follow the tag. Each property has a fixed slot, and unset ones are written
        /// as null entries rather than omitted.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ESI");
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            w.Values.Add(this.Time);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.EmploymentStatusCode);
            w.Values.Add(this.WorkIntensityCode);
            w.Values.Add(this.ReasonStoppedWorkCode);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// Index 5 starts the employment fields, in the order EmploymentStatusCode,
  	    /// WorkIntensityCode, ReasonStoppedWorkCode. Missing trailing elements leave those
  	    /// properties unchanged, and extra ones are ignored.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                YesNoConditionOrResponseCode = this.GetValue(element);
	               break;
	              case 1:
	                YesNoConditionOrResponseCode1 = this.GetValue(element);
	               break;
	              case 2:
	                YesNoConditionOrResponseCode2 = this.GetValue(element);
	               break;
	              case 3:
	                Time = this.GetValue(element);
	               break;
	              case 4:
	                Quantity = this.GetValue(element);
	               break;
	              case 5:
	                EmploymentStatusCode = this.GetValue(element);
	               break;
	              case 6:
	                WorkIntensityCode = this.GetValue(element);
	               break;
	              case 7:
	                ReasonStoppedWorkCode = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
