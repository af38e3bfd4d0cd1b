/*
 * Holds the eleven data elements of an ER segment as strings. Load assigns them from a
 * LightWeightSegment by element index, and Write emits the "ER" tag followed by the same eleven
 * values in the same order.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class ER : DocumentSegment
    {
        public ER()
        {
            this.Name = "ER";
        }

        public string ActionCode { get; set; }
        /// <summary>
        /// Two carrier codes appear, at element 1 and at element 7, where the "1" suffix marks the
        /// second occurrence.
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }
        public string EventCode { get; set; }
        public string StandardPointLocationCode { get; set; }
        /// <summary>
        /// Elements 4 to 6 are a date/time qualifier, a format qualifier and the period value. They
        /// are stored independently, and nothing here checks that the period matches its format.
        /// </summary>
        public string DateTimeQualifier { get; set; }
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }
        public string StandardCarrierAlphaCode1 { get; set; }
        public string InterchangeTrainIdentification { get; set; }
        /// <summary>
        /// Date is element 9 and is kept as the raw string, with no date parsing.
        /// </summary>
        public string Date { get; set; }
        public string LoadEmptyStatusCode { get; set; }

        /// <summary>
        /// Always writes eleven values after the tag, including nulls, so positions stay fixed for
        /// each property.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ER");
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.EventCode);
            w.Values.Add(this.StandardPointLocationCode);
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.StandardCarrierAlphaCode1);
            w.Values.Add(this.InterchangeTrainIdentification);
            w.Values.Add(this.Date);
            w.Values.Add(this.LoadEmptyStatusCode);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// Example: a segment with seven elements sets ActionCode through DateTimePeriod.
  	    /// StandardCarrierAlphaCode1, InterchangeTrainIdentification, Date and LoadEmptyStatusCode
  	    /// keep their prior values. Indexes above 10 are ignored.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                ActionCode = this.GetValue(element);
	               break;
	              case 1:
	                StandardCarrierAlphaCode = this.GetValue(element);
	               break;
	              case 2:
	                EventCode = this.GetValue(element);
	               break;
	              case 3:
	                StandardPointLocationCode = this.GetValue(element);
	               break;
	              case 4:
	                DateTimeQualifier = this.GetValue(element);
	               break;
	              case 5:
	                DateTimePeriodFormatQualifier = this.GetValue(element);
	               break;
	              case 6:
	                DateTimePeriod = this.GetValue(element);
	               break;
	              case 7:
	                StandardCarrierAlphaCode1 = this.GetValue(element);
	               break;
	              case 8:
	                InterchangeTrainIdentification = this.GetValue(element);
	               break;
	              case 9:
	                Date = this.GetValue(element);
	               break;
	              case 10:
	                LoadEmptyStatusCode = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
