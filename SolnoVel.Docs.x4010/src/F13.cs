using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 987  Customer/Date/Currency Instructions
    /// </summary>
    public class F13 : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public F13()
        {
            Name = "F13";
        }

        /// <summary>D 3/06/ AN 1/8
        /// EN 1031 CHECK NUMBER
        /// Number that uniquely identifies a check or check reprint
        /// </summary>
        public String CheckNumber { get; set; }

        /// <summary>D 3/08/ DT 8/8
        /// EN 373 DATE
        /// Date expressed as CCYYMMDD
        /// </summary>
        public String Date { get; set; }

        /// <summary>D 3/18/ N0 1/10
        /// EN 477 AMOUNT
        /// Monetary amount
        /// </summary>
        public String Amount { get; set; }

        /// <summary>D 3/01/ N0 1/9
        /// EN 1034 MAGNETIC INK CHARACTER RECOGNITION NUMBER
        /// Used to identify the check issuer and the check serial number
        /// </summary>
        public String MICRNumber { get; set; }

        /// <summary>D 3/08/ DT 8/8
        /// EN 373 DATE
        /// Date expressed as CCYYMMDD
        /// </summary>
        public String Date1 { get; set; }

        public String CurrencyCode { get; set; }

        /// <summary>
        /// Writes six elements: check number, date, amount, MICR number, second date, currency
        /// code. Load reads them in that order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("F13");

            w.Values.Add(CheckNumber);
            w.Values.Add(Date);
            // Amount is passed through as text without numeric conversion.
            w.Values.Add(Amount);
            w.Values.Add(MICRNumber);
            w.Values.Add(Date1);
            // CurrencyCode is the last element, at index 5.
            w.Values.Add(CurrencyCode);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads elements 0 to 5 by position. Missing trailing ones keep their prior values, and
        /// extra ones are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        CheckNumber = GetValue(element);
                        break;
                    case 1:
                        Date = GetValue(element);
                        break;
                    case 2:
                        Amount = GetValue(element);
                        break;
                    case 3:
                        MICRNumber = GetValue(element);
                        break;
                    case 4:
                        Date1 = GetValue(element);
                        break;
                    case 5:
                        CurrencyCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
