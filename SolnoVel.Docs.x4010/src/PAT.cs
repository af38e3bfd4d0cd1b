

/*
 * Holds a PAT segment as nine string elements and moves them between objects and segment data.
 * Write emits the tag and then the nine values in a fixed order and passes them on through
 * WriteToBuffer, while Load assigns parsed elements to properties by position. The two methods
 * share no state beyond the properties, so their orderings are the only contract between them.
 */
namespace SolnoVel.Docs.x4010
{
    public class PAT : DocumentSegment
    {
        public PAT()
        {
            base.Name = "PAT";
        }
        public string IndividualRelationshipCode { get; set; }
        public string PatientLocationCode { get; set; }
        public string EmploymentStatusCode { get; set; }
        public string StudentStatusCode { get; set; }
        /// <summary>
        /// DateTimePeriodFormatQualifier sits just before DateTimePeriod, at indexes 4 and 5, and
        /// no code here ties the period text to the qualifier.
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Weight { get; set; }
        public string YesNoCondition { get; set; }
        /// <summary>
        /// Weight stays a string here, so whatever number format it holds is written as it is.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PAT");
            w.Values.Add(this.IndividualRelationshipCode);
            w.Values.Add(this.PatientLocationCode);
            w.Values.Add(this.EmploymentStatusCode);
            w.Values.Add(this.StudentStatusCode);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Weight);
            w.Values.Add(this.YesNoCondition);

            WriteToBuffer(w);
        }

        /// <summary>
        /// An empty element list sets nothing. With eight elements, YesNoCondition keeps its
        /// previous value because index 8 never arrives.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.IndividualRelationshipCode = GetValue(element);
                        break;
                    case 1:
                        this.PatientLocationCode = GetValue(element);
                        break;
                    case 2:
                        this.EmploymentStatusCode = GetValue(element);
                        break;
                    case 3:
                        this.StudentStatusCode = GetValue(element);
                        break;
                    case 4:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 5:
                        this.DateTimePeriod = GetValue(element);
                        break;
                    case 6:
                        this.UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 7:
                        this.Weight = GetValue(element);
                        break;
                    case 8:
                        this.YesNoCondition = GetValue(element);
                        break;
                }
            }
        }

    }
}
