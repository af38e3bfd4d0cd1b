using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MPP holds program data: a category, a type, a qualified date period, an amount, an
    /// accrual method and a certification type. Write and Load must keep the same order.
    /// </summary>
    public class MPP : DocumentSegment
    {
        public MPP()
        {
            this.Name = "MPP";
        }

        /// <summary>
        /// 9999 Code Category 
        /// Code used to group specific codes.
        /// </summary>
        public string CodeCategory { get; set; }

        /// <summary>
        /// 9999 Program Type Code 
        /// Code indicating a program or variety of program.
        /// </summary>
        public string ProgramTypeCode { get; set; }

        /// <summary>
        /// 374 Date/Time Qualifier
        /// Code specifying type of date or time, or both date and time
        /// </summary>
        public string DateTimeQualifier { get; set; }

        /// <summary>
        /// 1250 Date Time Period Format Qualifier 
        /// Code indicating the date format, time format, or date and time format
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        /// <summary>
        /// 1251 Date Time Period
        /// Expression of a date, a time, or range of dates, times or dates and times
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// 782 Monetary Amount
        /// Monetary amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// 9999 Accrual Rate Method Code 
        /// Code indicating how the accrual rate is determined.
        /// </summary>
        public string AccrualRateMethodCode { get; set; }

        /// <summary>
        /// 9999 Certification Type Code 
        /// Code ndicating a method of certfication.
        /// </summary>
        public string CertificationTypeCode { get; set; }

        /// <summary>
        /// Emits the id "MPP" and then eight elements. The date qualifier, format qualifier and
        /// period stay together at positions 2 to 4.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MPP");
            w.Values.Add(CodeCategory);
            w.Values.Add(ProgramTypeCode);
            w.Values.Add(DateTimeQualifier);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            // The amount is text and is written unchanged. No numeric formatting is applied.
            w.Values.Add(MonetaryAmount);
            w.Values.Add(AccrualRateMethodCode);
            w.Values.Add(CertificationTypeCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 7. Later elements are ignored, and a shorter segment leaves the
        /// remaining properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.CodeCategory = GetValue(element);
                        break;
                    case 1:
                        this.ProgramTypeCode = GetValue(element);
                        break;
                    case 2:
                        this.DateTimeQualifier = GetValue(element);
                        break;
                    case 3:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 4:
                        this.DateTimePeriod = GetValue(element);
                        break;
                    case 5:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 6:
                        this.AccrualRateMethodCode = GetValue(element);
                        break;
                    case 7:
                        this.CertificationTypeCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
