/*
 * Maps a CTC segment of ten string elements to properties and back. Load chooses each property by
 * element index, and Write emits the tag and then the properties in the same order for the base
 * WriteToBuffer. Three meanings repeat: two carrier codes and two year and month pairs. The second
 * of each carries a 1 suffix, and only its position distinguishes it.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class CTC : DocumentSegment
    {
        #region Constructors

        public CTC()
        {
            this.Name = "CTC";
        }

        #endregion




        #region Public Members

        public string StandardCarrierAlphaCode { get; set; }

        public string StandardCarrierAlphaCode1 { get; set; }

        public string CarHireDetailSummaryCode { get; set; }

        public string AccountTypeCode { get; set; }

        public string TransactionSetPurposeCode { get; set; }

        public string Year { get; set; }

        public string MonthOfTheYearCode { get; set; }

        public string Year1 { get; set; }

        public string MonthOfTheYearCode1 { get; set; }

        public string AccountDescriptionCode { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The values after the tag follow Load's indexes exactly; swapping any two lines here
            // would load them back into each other's properties.
            w.Values.Add("CTC");
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.StandardCarrierAlphaCode1);
            w.Values.Add(this.CarHireDetailSummaryCode);
            w.Values.Add(this.AccountTypeCode);
            w.Values.Add(this.TransactionSetPurposeCode);
            // Year and MonthOfTheYearCode form the first pair at indexes 5 and 6, and Year1 with
            // MonthOfTheYearCode1 form the second pair at 7 and 8.
            w.Values.Add(this.Year);
            w.Values.Add(this.MonthOfTheYearCode);
            w.Values.Add(this.Year1);
            w.Values.Add(this.MonthOfTheYearCode1);
            w.Values.Add(this.AccountDescriptionCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A short segment leaves trailing properties unchanged, null on a fresh instance.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Standard Carrier Alpha Code
                        this.StandardCarrierAlphaCode = GetValue(element);
                        break;

                    // Index 1 is the second carrier code, stored in StandardCarrierAlphaCode1.
                    case 1:
                        //	Standard Carrier Alpha Code
                        this.StandardCarrierAlphaCode1 = GetValue(element);
                        break;

                    case 2:
                        //	Car Hire Detail Summary Code
                        this.CarHireDetailSummaryCode = GetValue(element);
                        break;

                    case 3:
                        //	Account Type Code
                        this.AccountTypeCode = GetValue(element);
                        break;

                    case 4:
                        //	Transaction Set Purpose Code
                        this.TransactionSetPurposeCode = GetValue(element);
                        break;

                    // Year is kept as the raw element text; nothing checks its length or that it
                    // is numeric.
                    case 5:
                        //	Year
                        this.Year = GetValue(element);
                        break;

                    case 6:
                        //	Month of the Year Code
                        this.MonthOfTheYearCode = GetValue(element);
                        break;

                    case 7:
                        //	Year
                        this.Year1 = GetValue(element);
                        break;

                    case 8:
                        //	Month of the Year Code
                        this.MonthOfTheYearCode1 = GetValue(element);
                        break;

                    case 9:
                        //	Account Description Code
                        this.AccountDescriptionCode = GetValue(element);
                        break;

                    // Elements past index 9 are ignored and lost on a later Write.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
