/*
 * Maps a CSH segment of ten string elements to properties and back. Load assigns each parsed
 * element to a property chosen by its index, and Write emits the tag followed by the properties in
 * that order before the base WriteToBuffer call. Values such as Amount, Percent and Date are kept
 * as unparsed strings, so no format or range is checked in either direction.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class CSH : DocumentSegment
    {
        #region Constructors

        public CSH()
        {
            this.Name = "CSH";
        }

        #endregion




        #region Public Members

        public string SalesRequirementCode { get; set; }

        public string ActionCode { get; set; }

        public string Amount { get; set; }

        public string AccountNumber { get; set; }

        public string Date { get; set; }

        public string AgencyQualifierCode { get; set; }

        public string SpecialServicesCode { get; set; }

        public string ProductServiceSubstitutionCode { get; set; }

        public string Percent { get; set; }

        public string PercentQualifier { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Each value's position after the tag matches Load's case index; SalesRequirementCode
            // at case 0 is the first value after "CSH".
            w.Values.Add("CSH");
            w.Values.Add(this.SalesRequirementCode);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.Amount);
            w.Values.Add(this.AccountNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.SpecialServicesCode);
            w.Values.Add(this.ProductServiceSubstitutionCode);
            // Percent and PercentQualifier are independent strings here; nothing ties the
            // qualifier to the value when writing.
            w.Values.Add(this.Percent);
            w.Values.Add(this.PercentQualifier);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with fewer than ten elements leaves the remaining properties untouched,
            // null on a fresh instance.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Sales Requirement Code
                        this.SalesRequirementCode = GetValue(element);
                        break;

                    case 1:
                        //	Action Code
                        this.ActionCode = GetValue(element);
                        break;

                    case 2:
                        //	Amount
                        this.Amount = GetValue(element);
                        break;

                    case 3:
                        //	Account Number
                        this.AccountNumber = GetValue(element);
                        break;

                    case 4:
                        //	Date
                        this.Date = GetValue(element);
                        break;

                    case 5:
                        //	Agency Qualifier Code
                        this.AgencyQualifierCode = GetValue(element);
                        break;

                    case 6:
                        //	Special Services Code
                        this.SpecialServicesCode = GetValue(element);
                        break;

                    // The element comment shows a slash, but the property name drops it, since C#
                    // identifiers cannot contain one.
                    case 7:
                        //	Product/Service Substitution Code
                        this.ProductServiceSubstitutionCode = GetValue(element);
                        break;

                    case 8:
                        //	Percent
                        this.Percent = GetValue(element);
                        break;

                    case 9:
                        //	Percent Qualifier
                        this.PercentQualifier = GetValue(element);
                        break;

                    // Extra trailing elements are ignored and lost if the segment is written back.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
