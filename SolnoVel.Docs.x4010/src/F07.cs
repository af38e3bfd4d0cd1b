using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 834  Repair Estimate (RE) Data - Labor Cost, Parts Detail
    /// </summary>
    public class F07 : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public F07()
        {
            Name = "F07";
        }

        /// <summary>D 3/18/ N0 6/6
        /// EN 2063 ASSIGNED NUMBER
        /// Processor assigned number identifying a specific transaction set or entry within a transaction set
        /// </summary>
        public String AssignedNumber { get; set; }

        /// <summary>D 3/18/ N0 1/22
        /// EN 380 QUANTITY
        /// Numeric value of quantity
        /// </summary>
        public String Quantity { get; set; }

        /// <summary>D 3/16/ AN 1/30
        /// EN 234 PRODUCT/SERVICE ID
        /// Identifying number for a product or service
        /// </summary>
        public String ProductServiceID { get; set; }

        /// <summary>D 3/04/ AN 1/17
        /// EN 826 PART NAME
        /// Char (50)
        /// </summary>
        public String PartName { get; set; }

        /// <summary>D 3/16/ AN 2/7
        /// EN 477 AMOUNT
        /// Monetary amount
        /// </summary>
        public String Amount { get; set; }

        /// <summary>D 3/02/ ID 1/1
        /// EN 554 DAMAGE AREA CODE
        /// Code indicating the damage area that is being assessed, reported, repaired, or cost estimated
        /// </summary>
        public String DamageAreaCode { get; set; }

        /// <summary>D 3/04/ ID 1/4
        /// EN 555 DAMAGE TYPE CODE
        /// Code indicating either the damage type of the area that is being assessed or reported or the damage repair type
        /// applied at that area
        /// </summary>
        public String DamageTypeCode { get; set; }

        /// <summary>D 3/01/ ID 1/1
        /// EN 556 DAMAGE SEVERITY CODE
        /// Code identifying the magnitude of the damage area
        /// </summary>
        public String DamageSeverityCode { get; set; }

        /// <summary>D 3/05/ AN 1/10
        /// EN 1007 OPERATION IDENTIFIER
        /// Code identifying the Body/Mechanical/Steering Operation being performed
        /// </summary>
        public String LaborOperationIdentifier { get; set; }

        /// <summary>D 3/06/ AN 1/40
        /// EN 352 DESCRIPTION
        /// A free-form description to clarify the related data elements and their content
        /// </summary>
        public String FreeformDescription { get; set; }

        /// <summary>D 3/11/ N0 1/12
        /// EN 160 BODY/MECHANICAL/STEERING LABOR HOURS
        /// Estimator assigned Body/Mechanical/Steering Labor Hours for the corresponding operation identifier
        /// </summary>
        public String LaborHours { get; set; }

        /// <summary>D 3/11/ N0 1/12
        /// EN 161 0 PAINT LABOR HOURS
        /// Estimator assigned Paint Labor Hours for the corresponding operation identifier
        /// </summary>
        public String LaborHours1 { get; set; }

        /// <summary>D 3/11/ N0 1/12
        /// EN 667 TOTAL LABOR COST
        /// The labor costs for the repair in total
        /// </summary>
        public String TotalLaborCost { get; set; }

        /// <summary>D 3/11/ N0 1/12
        /// EN 684 TOTAL MISCELLANEOUS COSTS
        /// Total of all costs that are not specifically covered by other fields or segments. Add these costs to total
        /// repair estimate
        /// </summary>
        public String TotalMiscellaneousCosts { get; set; }

        /// <summary>D 3/11/ N0 1/12
        /// EN 972 TOTAL REPAIR COST
        /// Total of all repair estimate costs
        /// </summary>
        public String TotalRepairCost { get; set; }

        /// <summary>D 3/02/ AN 1/30
        /// EN 128 AUTHORIZATION IDENTIFICATION
        /// Unique identifier assigned by insurer giving authority to release paint and body shop discounts
        /// </summary>
        public String AuthorizationIdentification { get; set; }

        /// <summary>D 3/01/ ID 1/1
        /// EN 837 INSPECTION LOCATION TYPE CODE
        /// Code identifying where vehicle or property was inspected
        /// </summary>
        public String InspectionLocationTypeCode { get; set; }

        /// <summary>D 3/02/ ID 1/1
        /// EN 554 DAMAGE AREA CODE
        /// Code indicating the damage area that is being assessed, reported, repaired, or cost estimated
        /// </summary>
        public String DamageAreaCode1 { get; set; }

        /// <summary>D 3/04/ ID 1/4
        /// EN 555 DAMAGE TYPE CODE
        /// Code indicating either the damage type of the area that is being assessed or reported or the damage repair type
        /// applied at that area
        /// </summary>
        public String DamageTypeCode1 { get; set; }

        /// <summary>D 3/01/ ID 1/1
        /// EN 556 DAMAGE SEVERITY CODE
        /// Code identifying the magnitude of the damage area
        /// </summary>
        public String DamageSeverityCode1 { get; set; }

        /// <summary>D 3/05/ ID 1/1
        /// EN 703 DECLINE/AMEND REASON CODE
        /// Code indicating the reason for declining or amending a transaction
        /// </summary>
        public String DeclineAmendReasonCode { get; set; }

        /// <summary>D 3/04/ ID 1/1
        /// EN 248 ALLOWANCE OR CHARGE TOTAL
        /// Code indicating the allowance or charge is for the entire transportation service</summary>
        public String ChargeAllowanceQualifier { get; set; }

        /// <summary>
        /// Writes 22 elements in a fixed order. Any property added, removed or moved here must get
        /// the same change in the Load indexes, or values will land in the wrong fields on a round
        /// trip.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("F07");

            // All values, including amounts, hours and costs, go out exactly as text with no
            // numeric check.
            w.Values.Add(AssignedNumber);
            w.Values.Add(Quantity);
            w.Values.Add(ProductServiceID);
            w.Values.Add(PartName);
            w.Values.Add(Amount);
            w.Values.Add(DamageAreaCode);
            w.Values.Add(DamageTypeCode);
            w.Values.Add(DamageSeverityCode);
            w.Values.Add(LaborOperationIdentifier);
            w.Values.Add(FreeformDescription);
            // LaborHours and LaborHours1 are adjacent positions 10 and 11. Swapping them would
            // silently swap the two hour values.
            w.Values.Add(LaborHours);
            w.Values.Add(LaborHours1);
            w.Values.Add(TotalLaborCost);
            w.Values.Add(TotalMiscellaneousCosts);
            w.Values.Add(TotalRepairCost);
            w.Values.Add(AuthorizationIdentification);
            w.Values.Add(InspectionLocationTypeCode);
            // The second damage group (area, type, severity) repeats the first group's order at
            // positions 17 to 19.
            w.Values.Add(DamageAreaCode1);
            w.Values.Add(DamageTypeCode1);
            w.Values.Add(DamageSeverityCode1);
            w.Values.Add(DeclineAmendReasonCode);
            // ChargeAllowanceQualifier is the last element at index 21. Nothing after it is
            // written.
            w.Values.Add(ChargeAllowanceQualifier);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads elements by position, 0 to 21, into the same properties Write emits in that order.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave their properties as they were, so reusing an
            // instance can keep stale values.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Any element past index 21 matches no case and is dropped.
                switch(i)
                {
                    case 0:
                        AssignedNumber = GetValue(element);
                        break;
                    case 1:
                        Quantity = GetValue(element);
                        break;
                    case 2:
                        ProductServiceID = GetValue(element);
                        break;
                    case 3:
                        PartName = GetValue(element);
                        break;
                    case 4:
                        Amount = GetValue(element);
                        break;
                    case 5:
                        DamageAreaCode = GetValue(element);
                        break;
                    case 6:
                        DamageTypeCode = GetValue(element);
                        break;
                    case 7:
                        DamageSeverityCode = GetValue(element);
                        break;
                    case 8:
                        LaborOperationIdentifier = GetValue(element);
                        break;
                    case 9:
                        FreeformDescription = GetValue(element);
                        break;
                    case 10:
                        LaborHours = GetValue(element);
                        break;
                    case 11:
                        LaborHours1 = GetValue(element);
                        break;
                    case 12:
                        TotalLaborCost = GetValue(element);
                        break;
                    case 13:
                        TotalMiscellaneousCosts = GetValue(element);
                        break;
                    case 14:
                        TotalRepairCost = GetValue(element);
                        break;
                    case 15:
                        AuthorizationIdentification = GetValue(element);
                        break;
                    case 16:
                        InspectionLocationTypeCode = GetValue(element);
                        break;
                    case 17:
                        DamageAreaCode1 = GetValue(element);
                        break;
                    case 18:
                        DamageTypeCode1 = GetValue(element);
                        break;
                    case 19:
                        DamageSeverityCode1 = GetValue(element);
                        break;
                    case 20:
                        DeclineAmendReasonCode = GetValue(element);
                        break;
                    case 21:
                        ChargeAllowanceQualifier = GetValue(element);
                        break;
                }
            }
        }
    }
}
