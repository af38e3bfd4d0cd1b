/*
 * Maps a DMG segment to four string properties. Write adds the id followed by the qualifier, the
 * period, the gender code and the marital status code, then calls WriteToBuffer. Load reads the
 * same four values back by position.
 */
using System;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class DMG : DocumentSegment
    {

        public DMG()
        {
            Name = "DMG";
        }

        /// <summary>
        /// Date Time Period Format Qualifier.
        /// </summary>
        public String DateTimePeriodFormatQualifier { get; set; }
        /// <summary>
        /// Date Time Period.
        /// </summary>
        public String DateTimePeriod { get; set; }
        /// <summary>
        /// Gender Code.
        /// </summary>
        public String GenderCode { get; set; }
        /// <summary>
        /// Marital Status Code.
        /// </summary>
        public String MaritalStatusCode { get; set; }
        /// <summary>
        /// Write the segment to the string buffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The qualifier comes just before DateTimePeriod, so the two sit in adjacent element
            // slots both here and in Load.
            w.Values.Add("DMG");
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.GenderCode);
            w.Values.Add(this.MaritalStatusCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Element index 0 maps to DateTimePeriodFormatQualifier and index 3 maps to
            // MaritalStatusCode. Elements from index 4 onward are ignored, and properties with no
            // matching element keep their current values.
            Int32 i = 0;
            foreach (LightWeightElement se in segment.Elements)
            {
                switch (i)
                {
                    case 0:
                        this.DateTimePeriodFormatQualifier = this.GetValue(se);
                        break;
                    case 1:
                        this.DateTimePeriod = this.GetValue(se);
                        break;
                    case 2:
                        this.GenderCode = this.GetValue(se);
                        break;
                    case 3:
                        this.MaritalStatusCode = this.GetValue(se);
                        break;
                }
                i++;
            }
        }
    }
}
