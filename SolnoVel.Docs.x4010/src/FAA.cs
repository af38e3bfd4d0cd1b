using System;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 1822  Repair Estimate (RE) Data - Bill Review Line Sub-level Detail
    /// </summary>
    public class FAA : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public FAA()
        {
            Name = "FAA";

            // The composite is created up front because Write and Load call members on it
            // directly. If it is later set to null, both methods throw NullReferenceException.
            CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        /// <summary>D 3/02/ ID 1/1
        /// EN 1002 ACCOUNT NUMBER QUALIFIER
        /// Code identifying the type of account number
        /// </summary>
        public String AccountNumberQualifier { get; set; }

        /// <summary>D 3/06/ AN 1/15
        /// EN 180 ACCOUNT NUMBER
        /// Account number assigned by the Payer for billing and remittance identification purposes
        /// </summary>
        public String AccountNumber { get; set; }

        /// <summary>D 3/01/ FD 8/8
        /// EN 1005 DATE
        /// </summary>
        public String Date { get; set; }

        /// <summary>D 3/18/ N2 1/15
        /// EN 477 AMOUNT
        /// Monetary amount</summary>
        public String MonetaryAmount { get; set; }

        /// <summary>D 3/01/ ID 1/1
        /// EN 1046 TYPE OF ACCOUNT CODE
        /// Code identifying the type of account information</summary>
        public String TypeOfAccountCode { get; set; }

        /// <summary>EN D 3/09/ N2 1/10
        /// 477 AMOUNT
        /// Monetary amount</summary>
        public String MonetaryAmount1 { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        /// <summary>D 3/09/ N2 1/10
        /// EN 380 QUANTITY
        /// Numeric value of quantity</summary>
        public String Quantity { get; set; }

        /// <summary>D 3/03/ ID 3/3
        /// EN 374 DATE/TIME QUALIFIER
        /// Code specifying type of date or time, or both date and time</summary>
        public String DateTimeQualifier { get; set; }

        /// <summary>D 3/01/ ID 2/2
        /// EN 1250 DATE TIME PERIOD FORMAT QUALIFIER
        /// Code indicating the date format, time format, or date and time format</summary>
        public String DateTimePeriodFormatQualifier { get; set; }

        /// <summary>EN D 3/35/ AN 1/35
        /// 1251 DATE TIME PERIOD
        /// Expression of a date, a time, or range of date or time or
        /// frequency
        /// EXPRESSED AS 20010522 (CCYYMM DD)</summary>
        public String DateTimePeriod { get; set; }

        /// <summary>EN D 3/02/ ID 2/2
        /// 128 REFERENCE IDENTIFICATION QUALIFIER
        /// Code qualifying the Reference Identification</summary>
        public String ReferenceIdentificationQualifier { get; set; }

        /// <summary>D 3/02/ AN 1/17
        /// EN 128 REFERENCE IDENTIFICATION
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference
        /// Identification Qualifier</summary>
        public String ReferenceIdentification { get; set; }

        /// <summary>D 3/04/ AN 1/30
        /// EN 127 REFERENCE IDENTIFICATION
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference
        /// Identification Qualifier</summary>
        public String ReferenceIdentification1 { get; set; }

        /// <summary>
        /// Writes fourteen elements. Position 6 is a composite, turned into one string before it is
        /// added to the list.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("FAA");

            w.Values.Add(AccountNumberQualifier);
            w.Values.Add(AccountNumber);
            w.Values.Add(Date);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(TypeOfAccountCode);
            w.Values.Add(MonetaryAmount1);
            // The composite's parts are joined with the delimiter configured for this write. The
            // whole composite still takes up one element position.
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            // Quantity follows the composite at position 7. Load's case numbers must stay in step
            // with this order.
            w.Values.Add(Quantity);
            w.Values.Add(DateTimeQualifier);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            // ReferenceIdentification1 is the last element, at index 13.
            w.Values.Add(ReferenceIdentification1);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Simple elements are stored as text. Index 6 is handed to the composite so it can split
        /// its parts itself.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Elements not present in the parsed segment leave their properties, and the
            // composite's contents, unchanged.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        AccountNumberQualifier = GetValue(element);
                        break;
                    case 1:
                        AccountNumber = GetValue(element);
                        break;
                    case 2:
                        Date = GetValue(element);
                        break;
                    case 3:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 4:
                        TypeOfAccountCode = GetValue(element);
                        break;
                    case 5:
                        MonetaryAmount1 = GetValue(element);
                        break;
                    case 6:
                        // Passes this segment along with the element so the composite can read its
                        // parts in this segment's context.
                        CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 7:
                        Quantity = GetValue(element);
                        break;
                    case 8:
                        DateTimeQualifier = GetValue(element);
                        break;
                    case 9:
                        DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 10:
                        DateTimePeriod = GetValue(element);
                        break;
                    case 11:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 12:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 13:
                        ReferenceIdentification1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
