namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// RAP segment: seven text elements, mapped by position on load and written in the same order
    /// after the tag.
    /// </summary>
    public class RAP : DocumentSegment
    {
        /// <summary>
        /// Name holds the segment tag, so the free-form names use Name1 and Name2 instead.
        /// </summary>
        public RAP() { Name = "RAP"; }

        //////////////////////////////////////////////////
        /// Educational Test or Requirement Code
        /// Definition: Qualifier indicating the nature of a test or other requirement to advance through a stage to another.
        //////////////////////////////////////////////////
        public string EducationalTestOrRequirementCode { get; set; }

        //////////////////////////////////////////////////
        /// Name
        /// Definition: Free-form name.
        //////////////////////////////////////////////////
        public string Name1 { get; set; }

        //////////////////////////////////////////////////
        /// Name
        /// Definition: Free-form name.
        //////////////////////////////////////////////////
        public string Name2 { get; set; }

        //////////////////////////////////////////////////
        /// Usage Indicator
        /// Definition: Code indicating the intent of the rate.
        //////////////////////////////////////////////////
        public string UsageIndicator { get; set; }

        //////////////////////////////////////////////////
        /// Yes/No Condition or Response Code
        /// Definition: Code indicating a Yes or No condition or response.
        //////////////////////////////////////////////////
        public string YesNoConditionOrResponseCode { get; set; }

        //////////////////////////////////////////////////
        /// Date Time Period Format Qualifier
        /// Definition: Code indicating the date format, time format, or date and time format.
        //////////////////////////////////////////////////
        public string DateTimePeriodFormatQualifier { get; set; }

        //////////////////////////////////////////////////
        /// Date Time Period
        /// Definition: Expression of a date, a time, or range of dates, times or dates and times.
        //////////////////////////////////////////////////
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// Tag first, then seven elements; slot 2 is Name1 and slot 3 Name2.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Shared handling runs before any value of this segment is added.
            base.Write(w);
            
            //index 0
            w.Values.Add("RAP");

            //index 1
            w.Values.Add(EducationalTestOrRequirementCode);

            //index 2
            w.Values.Add(Name1);

            //index 3
            w.Values.Add(Name2);

            //index 4
            w.Values.Add(UsageIndicator);

            //index 5
            w.Values.Add(YesNoConditionOrResponseCode);

            //index 6
            w.Values.Add(DateTimePeriodFormatQualifier);

            //index 7
            w.Values.Add(DateTimePeriod);

            // Writes out the list built above.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Input position j fills Write slot j+1; positions 7 and up are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Only present elements are assigned; absent ones keep earlier values.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    case 0:
                        EducationalTestOrRequirementCode = GetValue(e);
                        break;
                    case 1:
                        Name1 = GetValue(e);
                        break;
                    case 2:
                        Name2 = GetValue(e);
                        break;
                    case 3:
                        UsageIndicator = GetValue(e);
                        break;
                    case 4:
                        YesNoConditionOrResponseCode = GetValue(e);
                        break;
                    case 5:
                        DateTimePeriodFormatQualifier = GetValue(e);
                        break;
                    case 6:
                        DateTimePeriod = GetValue(e);
                        break;
                }
            }
        }
    }
}
