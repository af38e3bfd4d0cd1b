/*
 * Maps the PAT patient information segment to nine string properties. Load assigns indexes 0 to 8
 * of segment.Elements to the properties in declaration order. Write emits the literal "PAT", then
 * the same nine properties, and finishes with WriteToBuffer. Two slots form adjacent pairs: the
 * format qualifier precedes DateTimePeriod, and the unit code precedes Weight.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Patient Information
    /// </summary>
    public class PAT : DocumentSegment
    {
        /// <summary>
        /// class constructor
        /// </summary>
        public PAT()
        {
            Name = "PAT";
        }
        /// <summary>
        /// Individual Relationship Code
        /// </summary>
        public string IndividualRelationshipCode { get; set; }
        /// <summary>
        /// Patient Location Code
        /// </summary>
        public string PatientLocationCode { get; set; }
        /// <summary>
        /// Employment Status Code
        /// </summary>
        public string EmploymentStatusCode { get; set; }
        /// <summary>
        /// Student Status Code
        /// </summary>
        public string StudentStatusCode { get; set; }
        /// <summary>
        /// Date Time Period Format Qualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }
        /// <summary>
        /// Date Time Period
        /// </summary>
        public string DateTimePeriod { get; set; }
        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        /// <summary>
        /// Weight
        /// </summary>
        public string Weight { get; set; }
        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }
        /// <summary>
        /// Unset properties are still added, so Weight is always the eighth value after "PAT" and
        /// the yes/no code the ninth.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PAT");
            w.Values.Add(IndividualRelationshipCode);
            w.Values.Add(PatientLocationCode);
            w.Values.Add(EmploymentStatusCode);
            w.Values.Add(StudentStatusCode);
            // The format qualifier is added directly before DateTimePeriod, matching cases 4 and 5
            // in Load.
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            // The unit code comes before Weight, matching cases 6 and 7.
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Weight);
            w.Values.Add(YesNoConditionOrResponseCode);
            WriteToBuffer(w);
        }
        /// <summary>
        /// Nothing is cleared before the loop. A segment with three elements sets only the
        /// relationship, location and employment codes, and indexes past 8 are skipped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var le = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        IndividualRelationshipCode = GetValue(le);
                        break;
                    case 1:
                        PatientLocationCode = GetValue(le);
                        break;
                    case 2:
                        EmploymentStatusCode = GetValue(le);
                        break;
                    case 3:
                        StudentStatusCode = GetValue(le);
                        break;
                    // The two halves of each pair are read independently, so a segment ending at
                    // index 4 sets the qualifier but leaves DateTimePeriod unchanged.
                    case 4:
                        DateTimePeriodFormatQualifier = GetValue(le);
                        break;
                    case 5:
                        DateTimePeriod = GetValue(le);
                        break;
                    case 6:
                        UnitOrBasisForMeasurementCode = GetValue(le);
                        break;
                    case 7:
                        Weight = GetValue(le);
                        break;
                    // Index 8 is the last one read.
                    case 8:
                        YesNoConditionOrResponseCode = GetValue(le);
                        break;
                }
            }
        }
    }
}
