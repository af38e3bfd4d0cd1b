using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 2146  Date Segment for X12.19
    /// </summary>
    public class F10 : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public F10()
        {
            Name = "F10";
        }

        /// <summary>D 3/08/ DT 8/8
        /// EN 373 DATE
        /// Date expressed as CCYYMMDD
        /// </summary>
        public String Date { get; set; }

        /// <summary>D 3/07/ AN 1/10
        /// EN 2107 1 ADJUSTMENT NUMBER
        /// Adjustment number associated with dates that may be updated
        /// </summary>
        public String ReferenceIdentification { get; set; }

        /// <summary>D 3/04/ AN 1/8
        /// EN 2135 RATE VALUE
        /// The value of a cost per unit of volume, length, time, weight, or and item Char (rounded if necessary)
        /// Char to (14)
        /// </summary>
        public String ReferenceIdentification1 { get; set; }

        /// <summary>D 2/3/ ID 1/3
        /// EN 128 REFERENCE IDENTIFICATION QUALIFIER
        /// Code qualifying the Reference Identification</summary>
        public String ReferenceIdentificationQualifier { get; set; }

        /// <summary>
        /// Emits four elements: date, two identifications, then the qualifier last. Load reads them
        /// back in the same order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("F10");

            // Date is passed through as text. Its CCYYMMDD form is not checked here.
            w.Values.Add(Date);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(ReferenceIdentification1);
            // The qualifier follows the values it relates to, at position 3.
            w.Values.Add(ReferenceIdentificationQualifier);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Position 0 is the date and position 3 the qualifier. Any elements past index 3 are
        /// ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        Date = GetValue(element);
                        break;
                    case 1:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 2:
                        ReferenceIdentification1 = GetValue(element);
                        break;
                    case 3:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                }
            }
        }
    }
}
