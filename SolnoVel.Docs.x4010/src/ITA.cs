/*
 * Converts one ITA segment between parsed elements and 17 string properties. Load assigns values
 * by element index, and Write appends the tag plus each property in that same order before passing
 * the list to the base buffer step. The two methods must keep one order: inserting a property in
 * only one of them misaligns every later element.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Rates, amounts, percents and quantities are all stored as unparsed strings, so no numeric
    /// rounding or formatting happens in this class.
    /// </summary>
    public class ITA : DocumentSegment
    {
    
        /// <summary>
        /// Only Name is set here. All 17 element properties start null.
        /// </summary>
        public ITA()
        {
            Name =  "ITA";
        }
        
        public string AllowanceOrChargeIndicator { get; set; }	// 01
        public string AgencyQualifierCode { get; set; }	// 02
        public string SpecialServicesCode { get; set; }	// 03
        public string AllowanceOrChargeMethodOfHandlingCode { get; set; }	// 04
        public string AllowanceOrChargeNumber { get; set; }	// 05
        public string AllowanceOrChargeRate { get; set; }	// 06
        public string AllowanceOrChargeTotalAmount { get; set; }	// 07
        public string AllowanceChargePercentQualifier { get; set; }	// 08
        public string Percent { get; set; }	// 09
        public string Quantity { get; set; }	// 10
        public string UnitOrBasisForMeasurementCode { get; set; }	// 11
        /// <summary>
        /// This is a separate quantity at element 12, unrelated to Quantity at element 10.
        /// Quantity's unit code sits between them at element 11.
        /// </summary>
        public string Quantity1 { get; set; }	// 12
        public string Description { get; set; }	// 13
        public string SpecialChargeOrAllowanceCode { get; set; }	// 14
        public string SourceSubqualifier { get; set; }	// 15
        public string RelationshipCode { get; set; }	// 16
        /// <summary>
        /// The second unit code is element 17, the last value Write adds and the last index (16)
        /// that Load handles.
        /// </summary>
        public string UnitOrBasisForMeasurementCode1 { get; set; }	// 17
        

        /// <summary>
        /// The base Write is called first, then the tag, then the 17 properties, which are added
        /// even when null. As a result, AllowanceOrChargeTotalAmount, element 07, sits at position
        /// 7 when the tag is counted as 0.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("ITA");
            w.Values.Add(AllowanceOrChargeIndicator);
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(SpecialServicesCode);
            w.Values.Add(AllowanceOrChargeMethodOfHandlingCode);
            w.Values.Add(AllowanceOrChargeNumber);
            w.Values.Add(AllowanceOrChargeRate);
            w.Values.Add(AllowanceOrChargeTotalAmount);
            w.Values.Add(AllowanceChargePercentQualifier);
            w.Values.Add(Percent);
            w.Values.Add(Quantity);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Quantity1);
            w.Values.Add(Description);
            w.Values.Add(SpecialChargeOrAllowanceCode);
            w.Values.Add(SourceSubqualifier);
            w.Values.Add(RelationshipCode);
            w.Values.Add(UnitOrBasisForMeasurementCode1);

            // The buffer step is called last, once the value list holds all 18 entries.
            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Only positions present in the incoming element list are assigned. With 5 elements, for
        /// example, properties 06 through 17 keep their earlier values. Elements past index 16 are
        /// ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                // Case n sets element n+1. For example, case 8 sets Percent, which is element 09.
                switch (cnt)
                {
                    case 0: 
                        AllowanceOrChargeIndicator = GetValue(element); 
                        break;
                    case 1: 
                        AgencyQualifierCode = GetValue(element); 
                        break;
                    case 2: 
                        SpecialServicesCode = GetValue(element); 
                        break;
                    case 3: 
                        AllowanceOrChargeMethodOfHandlingCode = GetValue(element); 
                        break;
                    case 4: 
                        AllowanceOrChargeNumber = GetValue(element); 
                        break;
                    case 5: 
                        AllowanceOrChargeRate = GetValue(element); 
                        break;
                    case 6: 
                        AllowanceOrChargeTotalAmount = GetValue(element); 
                        break;
                    case 7: 
                        AllowanceChargePercentQualifier = GetValue(element); 
                        break;
                    case 8: 
                        Percent = GetValue(element); 
                        break;
                    case 9: 
                        Quantity = GetValue(element); 
                        break;
                    case 10: 
                        UnitOrBasisForMeasurementCode = GetValue(element); 
                        break;
                    case 11: 
                        Quantity1 = GetValue(element); 
                        break;
                    case 12: 
                        Description = GetValue(element); 
                        break;
                    case 13: 
                        SpecialChargeOrAllowanceCode = GetValue(element); 
                        break;
                    case 14: 
                        SourceSubqualifier = GetValue(element); 
                        break;
                    case 15: 
                        RelationshipCode = GetValue(element); 
                        break;
                    case 16: 
                        UnitOrBasisForMeasurementCode1 = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
