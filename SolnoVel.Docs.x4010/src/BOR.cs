/*
 * Converts a BOR segment's ten elements to and from string properties. Load assigns each element
 * by its index, from 0 for BOR01 to 9 for BOR10. Write emits the tag and then the properties in
 * that same order before calling WriteToBuffer. Three reference identifications share one element
 * name and are told apart only by suffix. All values are kept as unparsed strings.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BOR : DocumentSegment
    {
        public BOR()
        {
            this.Name = "BOR";
        }

        /// <summary>
        /// BOR01
        /// Report Type Code
        /// </summary>
        public string ReportTypeCode { get; set; } 

        /// <summary>
        /// BOR02
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; } 

        /// <summary>
        /// BOR03
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification1 { get; set; } 

        /// <summary>
        /// BOR04
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification2 { get; set; } 

        /// <summary>
        /// BOR05
        /// Date Time Period Format Qualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; } 

        /// <summary>
        /// BOR06
        /// Date Time Period
        /// </summary>
        public string DateTimePeriod { get; set; } 

        /// <summary>
        /// BOR07
        /// Transportation Method Type Code
        /// </summary>
        public string TransportationMethodTypeCode { get; set; } 

        /// <summary>
        /// BOR08
        /// Action Code
        /// </summary>
        public string ActionCode { get; set; } 

        /// <summary>
        /// BOR09
        /// Status Reason Code
        /// </summary>
        public string StatusReasonCode { get; set; } 

        /// <summary>
        /// BOR10
        /// Language Code
        /// </summary>
        public string LanguageCode { get; set; } 


        /// <summary>
        /// Calls the base Write, appends the tag and the ten properties in element order, then
        /// calls WriteToBuffer. The order here must match the case indexes in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BOR");
            w.Values.Add(this.ReportTypeCode);
            w.Values.Add(this.ReferenceIdentification);
            // ReferenceIdentification, ReferenceIdentification1 and ReferenceIdentification2 are
            // BOR02, BOR03 and BOR04, in that order. Swapping these lines would swap which
            // identifier lands in which position.
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.ReferenceIdentification2);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.TransportationMethodTypeCode);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.StatusReasonCode);
            w.Values.Add(this.LanguageCode);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Loops only up to the segment's element count. A segment that ends after index 4 sets the
        /// first five properties and leaves DateTimePeriod and the later codes unchanged. Extra
        /// elements past index 9 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int e = 0; e < segment.Elements.Count;e++)
            {
                var element = segment.Elements[e];
                switch (e)
                {
                    case 0:
                        this.ReportTypeCode = this.GetValue(element);
                        break;
                    case 1:
                        this.ReferenceIdentification = this.GetValue(element);
                        break;
                    case 2:
                        this.ReferenceIdentification1 = this.GetValue(element);
                        break;
                    case 3:
                        this.ReferenceIdentification2 = this.GetValue(element);
                        break;
                    // Index 4 is BOR05, the format qualifier, and index 5 is the DateTimePeriod it
                    // describes. Both are stored independently, and nothing here ties the period's
                    // text to the qualifier.
                    case 4:
                        this.DateTimePeriodFormatQualifier = this.GetValue(element);
                        break;
                    case 5:
                        this.DateTimePeriod = this.GetValue(element);
                        break;
                    case 6:
                        this.TransportationMethodTypeCode = this.GetValue(element);
                        break;
                    case 7:
                        this.ActionCode = this.GetValue(element);
                        break;
                    case 8:
                        this.StatusReasonCode = this.GetValue(element);
                        break;
                    case 9:
                        this.LanguageCode = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
