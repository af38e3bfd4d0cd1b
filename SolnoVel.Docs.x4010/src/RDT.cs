namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Rate Revision Date and Time
    //////////////////////////////////////////////////
    public class RDT : DocumentSegment
    {
        /// <summary>
        /// RDT segment: revision level and value, a date/time qualifier, date, time and time code,
        /// all kept as text.
        /// </summary>
        public RDT() { Name = "RDT"; }

        //////////////////////////////////////////////////
        /// Revision Level Code
        /// Definition: Code indicating the nature of the source document revision.
        //////////////////////////////////////////////////
        public string RevisionLevelCode { get; set; }

        //////////////////////////////////////////////////
        /// Revision Value
        /// Definition: Numeric value indicating the source document revision.
        //////////////////////////////////////////////////
        public string RevisionValue { get; set; }

        //////////////////////////////////////////////////
        /// Date/Time Qualifier
        /// Definition: Code specifying type of date or time, or both date and time.
        //////////////////////////////////////////////////
        public string DateTimeQualifier { get; set; }

        //////////////////////////////////////////////////
        /// Date
        /// Definition: Calendar date as per the package with the designator assigned.
        //////////////////////////////////////////////////
        public string Date { get; set; }

        //////////////////////////////////////////////////
        /// Time
        /// Definition: Time expressed in 24-hour clock time as HHMM where HH equals hours (00-23) and MM equals minutes (00-59).
        //////////////////////////////////////////////////
        public string Time { get; set; }

        //////////////////////////////////////////////////
        /// Time Code
        /// Definition: Code identifying a specific time
        //////////////////////////////////////////////////
        public string TimeCode { get; set; }

        /// <summary>
        /// Tag plus six elements. Date and Time are written as stored, e.g. Time '0930', without
        /// any parsing or validation.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base processing runs before this segment's values.
            base.Write(w);
            
            //index 0
            w.Values.Add("RDT");

            //index 1
            w.Values.Add(RevisionLevelCode);

            //index 2
            w.Values.Add(RevisionValue);

            //index 3
            w.Values.Add(DateTimeQualifier);

            //index 4
            w.Values.Add(Date);

            //index 5
            w.Values.Add(Time);

            //index 6
            w.Values.Add(TimeCode);

            // Emits the collected values.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Position j maps to Write slot j+1; positions 6 and up are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave their properties unchanged.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    case 0:
                        RevisionLevelCode = GetValue(e);
                        break;
                    case 1:
                        RevisionValue = GetValue(e);
                        break;
                    case 2:
                        DateTimeQualifier = GetValue(e);
                        break;
                    case 3:
                        Date = GetValue(e);
                        break;
                    case 4:
                        Time = GetValue(e);
                        break;
                    case 5:
                        TimeCode = GetValue(e);
                        break;
                }
            }
        }
    }
}
