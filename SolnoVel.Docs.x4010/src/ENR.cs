/*
 * Holds the twenty data elements of an ENR segment as strings. Load fills them from a
 * LightWeightSegment by element index, and Write emits the "ENR" tag followed by the same twenty
 * values in the same order. Several element types repeat, and numeric suffixes on the property
 * names separate them. Those suffixes count occurrences, not positions, so mapping an index to a
 * property means reading the switch rather than the name.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class ENR : DocumentSegment
    {
        public ENR()
        {
            this.Name = "ENR";
        }

        public string StatusReasonCode { get; set; }
        public string LevelOfIndividualTestOrCourseCode { get; set; }
        /// <summary>
        /// Each format qualifier sits directly before its period: the pairs are at elements 2/3,
        /// 11/12, 14/15 and 16/17 for the unsuffixed, 1, 2 and 3 versions.
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }
        public string MajorCourseOfStudy { get; set; }
        /// <summary>
        /// RangeMinimum, RangeMaximum and AcademicGradePointAverage are kept as text. No numeric
        /// parsing or comparison of minimum against maximum happens here.
        /// </summary>
        public string RangeMinimum { get; set; }
        public string RangeMaximum { get; set; }
        public string AcademicGradePointAverage { get; set; }
        /// <summary>
        /// The six yes/no codes fall at elements 8, 9, 10, 13, 18 and 19, for the unsuffixed
        /// version and suffixes 1 through 5.
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }
        public string YesNoConditionOrResponseCode1 { get; set; }
        public string YesNoConditionOrResponseCode2 { get; set; }
        public string DateTimePeriodFormatQualifier1 { get; set; }
        public string DateTimePeriod1 { get; set; }
        public string YesNoConditionOrResponseCode3 { get; set; }
        public string DateTimePeriodFormatQualifier2 { get; set; }
        public string DateTimePeriod2 { get; set; }
        public string DateTimePeriodFormatQualifier3 { get; set; }
        public string DateTimePeriod3 { get; set; }
        public string YesNoConditionOrResponseCode4 { get; set; }
        public string YesNoConditionOrResponseCode5 { get; set; }

        /// <summary>
        /// Twenty values follow the tag. Inserting or reordering a line here without the matching
        /// change in Load shifts every later element by one slot.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ENR");
            w.Values.Add(this.StatusReasonCode);
            w.Values.Add(this.LevelOfIndividualTestOrCourseCode);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.MajorCourseOfStudy);
            w.Values.Add(this.RangeMinimum);
            w.Values.Add(this.RangeMaximum);
            w.Values.Add(this.AcademicGradePointAverage);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            w.Values.Add(this.DateTimePeriodFormatQualifier1);
            w.Values.Add(this.DateTimePeriod1);
            w.Values.Add(this.YesNoConditionOrResponseCode3);
            w.Values.Add(this.DateTimePeriodFormatQualifier2);
            w.Values.Add(this.DateTimePeriod2);
            w.Values.Add(this.DateTimePeriodFormatQualifier3);
            w.Values.Add(this.DateTimePeriod3);
            w.Values.Add(this.YesNoConditionOrResponseCode4);
            w.Values.Add(this.YesNoConditionOrResponseCode5);
            base.WriteToBuffer(w);
        }

  	    /// <summary>
  	    /// Worked case: element 13 goes to YesNoConditionOrResponseCode3 and element 14 to
  	    /// DateTimePeriodFormatQualifier2, so the suffix number never equals the index. Indexes
  	    /// above 19 are ignored. Properties past the supplied element count keep their earlier
  	    /// values.
  	    /// </summary>
  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                StatusReasonCode = this.GetValue(element);
	               break;
	              case 1:
	                LevelOfIndividualTestOrCourseCode = this.GetValue(element);
	               break;
	              case 2:
	                DateTimePeriodFormatQualifier = this.GetValue(element);
	               break;
	              case 3:
	                DateTimePeriod = this.GetValue(element);
	               break;
	              case 4:
	                MajorCourseOfStudy = this.GetValue(element);
	               break;
	              case 5:
	                RangeMinimum = this.GetValue(element);
	               break;
	              case 6:
	                RangeMaximum = this.GetValue(element);
	               break;
	              case 7:
	                AcademicGradePointAverage = this.GetValue(element);
	               break;
	              case 8:
	                YesNoConditionOrResponseCode = this.GetValue(element);
	               break;
	              case 9:
	                YesNoConditionOrResponseCode1 = this.GetValue(element);
	               break;
	              case 10:
	                YesNoConditionOrResponseCode2 = this.GetValue(element);
	               break;
	              case 11:
	                DateTimePeriodFormatQualifier1 = this.GetValue(element);
	               break;
	              case 12:
	                DateTimePeriod1 = this.GetValue(element);
	               break;
	              case 13:
	                YesNoConditionOrResponseCode3 = this.GetValue(element);
	               break;
	              case 14:
	                DateTimePeriodFormatQualifier2 = this.GetValue(element);
	               break;
	              case 15:
	                DateTimePeriod2 = this.GetValue(element);
	               break;
	              case 16:
	                DateTimePeriodFormatQualifier3 = this.GetValue(element);
	               break;
	              case 17:
	                DateTimePeriod3 = this.GetValue(element);
	               break;
	              // The last two elements are both yes/no codes, so a segment truncated after
	              // element 17 leaves YesNoConditionOrResponseCode4 and 5 untouched.
	              case 18:
	                YesNoConditionOrResponseCode4 = this.GetValue(element);
	               break;
	              case 19:
	                YesNoConditionOrResponseCode5 = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
