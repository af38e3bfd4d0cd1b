/*
 * Maps a DTP segment to a date/time qualifier, a format qualifier and a period value. Write emits
 * them in that order after the id, and Load reads them back by index.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class DTP : DocumentSegment
    {

        public DTP()
        {
            Name = "DTP";
        }

        /// <summary>
        /// Date/Time Qualifier.
        /// </summary>
        public String DateTimeQualifier { get; set; }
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

            // Four values are written: the id, then the three properties in the same order that
            // Load's cases 0, 1 and 2 expect.
            w.Values.Add("DTP");
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indexes beyond 2 fall through the switch. With only one element present, only
            // DateTimeQualifier is set.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.DateTimeQualifier = this.GetValue(se);
                        break;
                    case 1:
                        this.DateTimePeriodFormatQualifier = this.GetValue(se);
                        break;
                    case 2:
                        this.DateTimePeriod = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
