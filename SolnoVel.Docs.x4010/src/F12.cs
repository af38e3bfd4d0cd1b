using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 820  Repair Estimate (RE) Data - Monitor/Adjuster Data
    /// </summary>
    public class F12 : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public F12()
        {
            Name = "F12";
        }

        /// <summary>EN D 3/04/ AN 1/15
        /// 127 REFERENCE IDENTIFICATION
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference
        /// Identification Qualifier
        /// </summary>
        public String ReferenceIdentification { get; set; }

        /// <summary>D 3/04/ AN 1/30
        /// EN 127 REFERENCE IDENTIFICATION
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference
        /// Identification Qualifier
        /// </summary>
        public String ReferenceIdentification1 { get; set; }

        /// <summary>D 3/08/ DT 8/8
        /// EN 373 DATE
        /// Date expressed as CCYYMMDD
        /// </summary>
        public String Date { get; set; }

        /// <summary>D 3/07/ AN 1/10
        /// EN 2107 ADJUSTMENT NUMBER
        /// Adjustment number associated with dates that may be updated
        /// </summary>
        public String CreditDebitAdjustmentNumber { get; set; }

        /// <summary>D 3/08/ DT 8/8
        /// EN 373 DATE
        /// Date expressed as CCYYMMDD
        /// </summary>
        public String Date1 { get; set; }

        /// <summary>D 3/04/ AN 1/8
        /// EN 2135 RATE VALUE
        /// The value of a cost per unit of volume, length, time, weight, or and item Char (rounded if necessary)
        /// Char to (14)
        /// </summary>
        public String LaborRate { get; set; }

        /// <summary>D 3/04/ AN 1/8
        /// EN 2135 RATE VALUE
        /// The value of a cost per unit of volume, length, time, weight, or and item Char (rounded if necessary)
        /// Char to (14)
        /// </summary>
        public String LaborRate1 { get; set; }

        /// <summary>EN D 3/01/ ID 2/2
        /// 128 REFERENCE IDENTIFICATION QUALIFIER
        /// Code qualifying the Reference Identification</summary>
        public String DamageCodeQualifier { get; set; }

        /// <summary>
        /// Writes eight elements in order. The two dates sit at positions 2 and 4, and the two
        /// labor rates at positions 5 and 6.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("F12");

            // Both reference identifications lead the segment, at positions 0 and 1.
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(Date);
            w.Values.Add(CreditDebitAdjustmentNumber);
            w.Values.Add(Date1);
            // Rates are written as text, so any decimal point or precision is kept exactly as
            // supplied.
            w.Values.Add(LaborRate);
            w.Values.Add(LaborRate1);
            // DamageCodeQualifier is written last, at index 7.
            w.Values.Add(DamageCodeQualifier);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Maps indexes 0 to 7 onto the properties in the same order Write emits them. Later
        /// elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Properties for positions not present in the parsed segment are left unchanged.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 1:
                        ReferenceIdentification1 = GetValue(element);
                        break;
                    case 2:
                        Date = GetValue(element);
                        break;
                    case 3:
                        CreditDebitAdjustmentNumber = GetValue(element);
                        break;
                    case 4:
                        Date1 = GetValue(element);
                        break;
                    case 5:
                        LaborRate = GetValue(element);
                        break;
                    case 6:
                        LaborRate1 = GetValue(element);
                        break;
                    case 7:
                        DamageCodeQualifier = GetValue(element);
                        break;
                }
            }
        }
    }
}
