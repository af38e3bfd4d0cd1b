/*
 * Maps a DTM segment to six text properties. Load assigns elements by index, and Write adds the
 * DTM tag followed by the same properties in the same order. Date and Time are stored as received,
 * without parsing or format checks.
 */
namespace SolnoVel.Docs.x4010
{
	public class DTM : DocumentSegment
	{
		public DTM() : base()
		{ 
			Name = "DTM"; 
		}

        public string DateTimeQualifier { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string TimeCode { get; set; }
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }


		public override void Write(WriteArguments w)
        {
            // The base write step comes before the tag is added, and the buffer step at the end
            // comes after all seven entries are in the list.
            base.Write(w);
            w.Values.Add("DTM");
            w.Values.Add(DateTimeQualifier);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(TimeCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // Element 0 goes to DateTimeQualifier. A four-element segment leaves
                // DateTimePeriodFormatQualifier and DateTimePeriod as they were.
                switch (i)
                {
                    case 0: 
                        DateTimeQualifier = GetValue(element);
                        break;
                    case 1: 
                        Date = GetValue(element);
                        break;
                    case 2: 
                        Time = GetValue(element);
                        break;
                    case 3: 
                        TimeCode = GetValue(element);
                        break;
                    case 4: 
                        DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 5: 
                        DateTimePeriod = GetValue(element);
                        break;

                }
            }
        }
    }

}
