using System;
using SolnoVel;
using System.Xml.Serialization;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// SEGMENT "CCI" - Health Care Insurance Standard Industry Code
    /// </summary>
    public class CCI : SolnoVel.DocumentSegment
    {
    
        //-- BEGIN SEGMENT --
        //Name: Health Care Insurance Standard Industry Code
        //Code: CCI

        public CCI()
        {
            // The tag set here names the segment before any element is read or written.
            this.Name = "CCI";
        }
        //Name: Identification Code
        public System.String IdentificationCode { get; set; }
        //Name: Reference Identification
        public System.String ReferenceIdentification { get; set; }
        //Name: Reference Identification Qualifier
        public System.String ReferenceIdentificationQualifier { get; set; }
        //Name: Reference Identification
        public System.String ReferenceIdentification1 { get; set; }
        //Name: Date Time Period Format Qualifier
        public System.String DateTimePeriodFormatQualifier { get; set; }
        //Name: Date Time Period
        public System.String DateTimePeriod { get; set; }
        //Name: Date Time Period
        public System.String DateTimePeriod1 { get; set; }
        //Name: Date Time Period
        public System.String DateTimePeriod2 { get; set; }
        //Name: Monetary Amount
        public System.String MonetaryAmount { get; set; }
        //Name: Counseling Status Code
        public System.String CounselingStatusCode { get; set; }
        /// <summary>
        /// Writes the ten elements in Load's index order. The qualifier comes between the two
        /// reference identifications, at index 2, not before both of them.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CCI");
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            // The three date time periods sit at indexes 5 to 7 and follow the single format
            // qualifier at index 4.
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.DateTimePeriod1);
            w.Values.Add(this.DateTimePeriod2);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.CounselingStatusCode);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Reads by position only. Elements that are missing stay unassigned, and elements past
            // index 9 are ignored.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0: this.IdentificationCode = GetValue(el); break;
                    case 1: this.ReferenceIdentification = GetValue(el); break;
                    case 2: this.ReferenceIdentificationQualifier = GetValue(el); break;
                    case 3: this.ReferenceIdentification1 = GetValue(el); break;
                    case 4: this.DateTimePeriodFormatQualifier = GetValue(el); break;
                    case 5: this.DateTimePeriod = GetValue(el); break;
                    case 6: this.DateTimePeriod1 = GetValue(el); break;
                    case 7: this.DateTimePeriod2 = GetValue(el); break;
                    case 8: this.MonetaryAmount = GetValue(el); break;
                    case 9: this.CounselingStatusCode = GetValue(el); break;
                    default:
                        break;
                }
            }
        }
        //-- END SEGMENT --
    }
}
