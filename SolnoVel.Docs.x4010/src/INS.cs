
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To transmit an individual's relationship to the subscriber, the maintenance action being requested of the insurer, the maintenance reason, the students enrollment status, if applicable, and the benefit status codes.
    /// </summary>
    public class INS : DocumentSegment
    {

        public INS()
        {
            Name = "INS";
        }




        /// <summary>
        /// Yes/No Condition or Response Code
        /// To indicate a Yes or No condition or response.
        /// ID: 1073
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Individual Relationship Code
        /// ID: 1069
        /// </summary>
        public string IndividualRelationshipCode { get; set; }

        /// <summary>
        /// Maintenance Type Code
        /// ID: 875
        /// </summary>
        public string MaintenanceTypeCode { get; set; }

        /// <summary>
        /// Maintenance Reason Code
        /// ID: 876
        /// </summary>
        public string MaintenanceReasonCode { get; set; }

        /// <summary>
        /// Benefit Status Code
        /// ID: 1203
        /// </summary>
        public string BenefitStatusCode { get; set; }

        /// <summary>
        /// Medicare Plan Code
        /// ID: 1073
        /// </summary>
        public string MedicarePlanCode { get; set; }

        /// <summary>
        /// COBRA Qualifying Event Code
        /// ID: 576
        /// </summary>
        public string COBRAQualifyingEventCode { get; set; }

        /// <summary>
        /// Employment Status Code
        /// ID: 225
        /// </summary>
        public string EmploymentStatusCode { get; set; }

        /// <summary>
        /// Student Status Code
        /// ID: 1215
        /// </summary>
        public string StudentStatusCode { get; set; }

        /// <summary>
        /// Yes/No Condition or Response Code
        /// To indicate a Yes or No condition or response.
        /// ID: 1073
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }

        /// <summary>
        /// Date/Time Period Format Qualifier
        /// ID: 1250
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        /// <summary>
        /// Date/Time Period
        /// ID: 1251
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// Confidentiality Code
        /// To indicate the level of restriction associated with the transaction set, a segment, or data.
        /// ID: 387
        /// </summary>
        public string ConfidentialityCode { get; set; }

        /// <summary>
        /// City Name
        /// ID: 19
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// State or Province Code
        /// To indicate the state or province in which the named firm is located or do business.
        /// ID: 156
        /// </summary>
        public string StateOrProvinceCode { get; set; }

        /// <summary>
        /// Country Code
        /// Code identifying the country
        /// ID: 26
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// Number
        /// A label or reference number used to identify a location. Alternatively, a lease number, case number, policy number, or other reference number
        /// ID: 25
        /// </summary>
        public string Number { get; set; }




        /// <summary>
        /// Seventeen elements follow the ID; this order and Load's case indexes must change
        /// together or values will land in the wrong properties.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("INS");
            // The first yes/no code is at position zero and the second at position nine; they
            // share an element type but are not interchangeable.
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(IndividualRelationshipCode);
            w.Values.Add(MaintenanceTypeCode);
            w.Values.Add(MaintenanceReasonCode);
            w.Values.Add(BenefitStatusCode);
            // The Medicare plan code is written at position five even though it carries the same
            // element ID as the yes/no codes.
            w.Values.Add(MedicarePlanCode);
            w.Values.Add(COBRAQualifyingEventCode);
            w.Values.Add(EmploymentStatusCode);
            w.Values.Add(StudentStatusCode);
            w.Values.Add(YesNoConditionOrResponseCode1);
            // The format qualifier comes right before the date period it describes.
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(ConfidentialityCode);
            // The city, state or province, and country fields follow the confidentiality code in
            // this fixed order.
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(CountryCode);
            w.Values.Add(Number);

            // Output is built only after all seventeen values are added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element after the segment ID; elements past index 16 are
        /// ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Shorter parsed segments leave the later properties untouched, so they stay null on a
            // fresh instance.
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: YesNoConditionOrResponseCode = GetValue(curEle); break;
                    case 1: IndividualRelationshipCode = GetValue(curEle); break;
                    case 2: MaintenanceTypeCode = GetValue(curEle); break;
                    case 3: MaintenanceReasonCode = GetValue(curEle); break;
                    case 4: BenefitStatusCode = GetValue(curEle); break;
                    case 5: MedicarePlanCode = GetValue(curEle); break;
                    case 6: COBRAQualifyingEventCode = GetValue(curEle); break;
                    case 7: EmploymentStatusCode = GetValue(curEle); break;
                    case 8: StudentStatusCode = GetValue(curEle); break;
                    case 9: YesNoConditionOrResponseCode1 = GetValue(curEle); break;
                    case 10: DateTimePeriodFormatQualifier = GetValue(curEle); break;
                    case 11: DateTimePeriod = GetValue(curEle); break;
                    case 12: ConfidentialityCode = GetValue(curEle); break;
                    case 13: CityName = GetValue(curEle); break;
                    case 14: StateOrProvinceCode = GetValue(curEle); break;
                    case 15: CountryCode = GetValue(curEle); break;
                    case 16: Number = GetValue(curEle); break;
                }
            }
        }


    }


}
