using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 181  Repair Estimate (RE) Data - Adjustment, Penalty Data
    /// </summary>
    public class F11 : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public F11()
        {
            Name = "F11";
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

        /// <summary>D 3/09/ N2 1/10
        /// EN 477 AMOUNT
        /// Monetary amount
        /// </summary>
        public String Amount { get; set; }

        /// <summary>D 3/04/ N2 1/15
        /// EN 477 AMOUNT
        /// Monetary amount
        /// </summary>
        public String Amount1 { get; set; }

        /// <summary>D 3/01/ ID 1/1
        /// EN 587 STATUS CODE
        /// Code indicating the status, reason, or advice related to a notice or listing
        /// </summary>
        public String StatusCode { get; set; }

        /// <summary>D 3/08/ DT 8/8
        /// EN 373 DATE
        /// Date expressed as CCYYMMDD
        /// </summary>
        public String Date1 { get; set; }

        /// <summary>D 3/01/ ID 2/2
        /// EN 128 REFERENCE IDENTIFICATION QUALIFIER
        /// Code qualifying the Reference Identification</summary>
        public String ReferenceIdentificationQualifier { get; set; }

        /// <summary>EN D 3/01/ ID 1/1
        /// 703 DECLINE/AMEND REASON CODE
        /// Code indicating the reason for declining or amending a transaction
        /// </summary>
        public String DeclineAmendReasonCode { get; set; }

        public String CurrencyCode { get; set; }

        /// <summary>
        /// Writes ten elements. The write order differs from the order the properties are declared
        /// in: DeclineAmendReasonCode and CurrencyCode come before
        /// ReferenceIdentificationQualifier. Load uses this written order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("F11");

            w.Values.Add(Date);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(Amount);
            w.Values.Add(Amount1);
            w.Values.Add(StatusCode);
            w.Values.Add(Date1);
            // Position 7 here is index 7 in Load. Keep the two in step if the order changes.
            w.Values.Add(DeclineAmendReasonCode);
            w.Values.Add(CurrencyCode);
            // The qualifier is the last element, at index 9.
            w.Values.Add(ReferenceIdentificationQualifier);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Indexes follow the Write order, not the declaration order. For example, index 8 is
        /// CurrencyCode and index 9 is ReferenceIdentificationQualifier.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Elements beyond the segment's length are not read, so the properties for them keep
            // their earlier values.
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
                        Amount = GetValue(element);
                        break;
                    case 4:
                        Amount1 = GetValue(element);
                        break;
                    case 5:
                        StatusCode = GetValue(element);
                        break;
                    case 6:
                        Date1 = GetValue(element);
                        break;
                    case 7:
                        DeclineAmendReasonCode = GetValue(element);
                        break;
                    case 8:
                        CurrencyCode = GetValue(element);
                        break;
                    case 9:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                }
            }
        }
    }
}
