/*
 * Maps a DTM segment to six string properties. Write runs the base step, adds the id and the six
 * values in declaration order, then calls WriteToBuffer; Load copies elements 0 to 5 into the same
 * properties. The class carries both a separate Date and Time pair and a qualifier with a
 * DateTimePeriod, each stored in its own slot.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class DTM : DocumentSegment
    {

        public DTM()
        {
            Name = "DTM";
        }

        /// <summary>
        /// Date/Time Qualifier.
        /// </summary>
        public String DateTimeQualifier { get; set; }
        /// <summary>
        /// Date.
        /// </summary>
        public String Date { get; set; }
        /// <summary>
        /// Time.
        /// </summary>
        public String Time { get; set; }
        /// <summary>
        /// Time Code.
        /// </summary>
        public String TimeCode { get; set; }
        /// <summary>
        /// Date Time Period Format Qualifier.
        /// </summary>
        public String DateTimePeriodFormatQualifier { get; set; }
        /// <summary>
        /// Date Time Period.
        /// </summary>
        public String DateTimePeriod { get; set; }

        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // After the id come DateTimeQualifier, Date, Time, TimeCode, the period qualifier and
            // DateTimePeriod, for seven values in all.
            w.Values.Add("DTM");
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.TimeCode);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Positions match Write minus the id: for example, index 4 holds
            // DateTimePeriodFormatQualifier and index 5 holds DateTimePeriod. Indexes above 5 are
            // dropped, and missing elements leave their properties unchanged.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.DateTimeQualifier = this.GetValue(se);
                        break;
                    case 1:
                        this.Date = this.GetValue(se);
                        break;
                    case 2:
                        this.Time = this.GetValue(se);
                        break;
                    case 3:
                        this.TimeCode = this.GetValue(se);
                        break;
                    case 4:
                        this.DateTimePeriodFormatQualifier = this.GetValue(se);
                        break;
                    case 5:
                        this.DateTimePeriod = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
