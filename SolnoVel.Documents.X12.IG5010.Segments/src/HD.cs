/*
 * Maps the HD health coverage segment to eleven string properties and back. Load walks
 * segment.Elements by index and assigns each of positions 0 to 10 to one property. Write adds the
 * literal "HD", then the same eleven properties in the same order, then calls WriteToBuffer. The
 * two methods must be kept in step: a property moved in one but not the other would shift every
 * later element by one position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Health Coverage
    /// </summary>
    public class HD : DocumentSegment
    {
        /// <summary>
        /// class constructor
        /// </summary>
        public HD()
        {
            // The identifier is kept in Name, but Write adds its own "HD" literal rather than
            // reading this.
            Name = "HD";
        }
        /// <summary>
        /// Maintenance Type Code
        /// </summary>
        public string MaintenanceTypeCode { get; set; }
        /// <summary>
        /// Maintenance Reason Code
        /// </summary>
        public string MaintenanceReasonCode { get; set; }
        /// <summary>
        /// Insurance Line Code
        /// </summary>
        public string InsuranceLineCode { get; set; }
        /// <summary>
        /// Plan Coverage Description
        /// </summary>
        public string PlanCoverageDescription { get; set; }
        /// <summary>
        /// Coverage Level Code
        /// </summary>
        public string CoverageLevelCode { get; set; }
        /// <summary>
        /// Count
        /// </summary>
        public string Count1 { get; set; }
        /// <summary>
        /// Count
        /// </summary>
        public string Count2 { get; set; }
        /// <summary>
        /// Underwriting Decision Code
        /// </summary>
        public string UnderwritingDecisionCode { get; set; }
        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }
        /// <summary>
        /// Drug House Code
        /// </summary>
        public string DrugHouseCode { get; set; }
        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode2 { get; set; }
        /// <summary>
        /// Values are positional. An unset property is still added as null, so DrugHouseCode stays
        /// the tenth value after "HD" even when every code before it is empty.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("HD");
            w.Values.Add(MaintenanceTypeCode);
            w.Values.Add(MaintenanceReasonCode);
            w.Values.Add(InsuranceLineCode);
            w.Values.Add(PlanCoverageDescription);
            w.Values.Add(CoverageLevelCode);
            w.Values.Add(Count1);
            w.Values.Add(Count2);
            w.Values.Add(UnderwritingDecisionCode);
            w.Values.Add(YesNoConditionOrResponseCode1);
            w.Values.Add(DrugHouseCode);
            w.Values.Add(YesNoConditionOrResponseCode2);
            WriteToBuffer(w);
        }
        /// <summary>
        /// Nothing is reset before loading. On a reused instance, a shorter segment leaves the
        /// trailing properties holding earlier values, and indexes above 10 match no case and are
        /// ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var le = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        MaintenanceTypeCode = GetValue(le);
                        break;
                    case 1:
                        MaintenanceReasonCode = GetValue(le);
                        break;
                    case 2:
                        InsuranceLineCode = GetValue(le);
                        break;
                    case 3:
                        PlanCoverageDescription = GetValue(le);
                        break;
                    case 4:
                        CoverageLevelCode = GetValue(le);
                        break;
                    // Positions 5 and 6 are both counts and are told apart only by position: the
                    // first goes to Count1 and the second to Count2.
                    case 5:
                        Count1 = GetValue(le);
                        break;
                    case 6:
                        Count2 = GetValue(le);
                        break;
                    case 7: 
                        UnderwritingDecisionCode = GetValue(le);
                        break;
                    // Positions 8 and 10 both carry a yes/no code, with DrugHouseCode between
                    // them. They land in YesNoConditionOrResponseCode1 and
                    // YesNoConditionOrResponseCode2 respectively.
                    case 8:
                        YesNoConditionOrResponseCode1 = GetValue(le);
                        break;
                    case 9:
                        DrugHouseCode = GetValue(le);
                        break;
                    case 10:
                        YesNoConditionOrResponseCode2 = GetValue(le);
                        break;
                }
            }
        }
    }
}
