/*
 * Converts one ITC segment between parsed elements and 12 string properties, using a single
 * positional order. Load copies element index n into the property marked n+1. Write appends the
 * tag and the properties in that order and then calls the base buffer step, so a change to the
 * order in either method has to be mirrored in the other.
 */
namespace SolnoVel.Docs.x4010
{
    public class ITC : DocumentSegment
    {
    
        /// <summary>
        /// The constructor sets Name to the tag that Write also emits as its first value. Every
        /// element property stays null until it is assigned.
        /// </summary>
        public ITC()
        {
            Name =  "ITC";
        }
        
        public string InformationRequestResultCode { get; set; }	// 01
        public string InformationType { get; set; }	// 02
        public string InformationStatusCode { get; set; }	// 03
        public string ActionCode { get; set; }	// 04
        public string FinancialInformationTypeCode { get; set; }	// 05
        public string ConsolidationCode { get; set; }	// 06
        public string ConditionIndicator { get; set; }	// 07
        public string FinancialStatementFormatCode { get; set; }	// 08
        /// <summary>
        /// The free-form text is stored exactly as received. Write adds it unchanged, so any
        /// escaping of delimiter characters is left to code outside this class.
        /// </summary>
        public string FreeFormMessage { get; set; }	// 09
        public string UnitOfTimePeriodOrInterval { get; set; }	// 10
        public string Description { get; set; }	// 11
        public string SourceOfDisclosureCode { get; set; }	// 12
        

        /// <summary>
        /// The base Write is called before the values are added. The tag then takes position 0 and
        /// elements 01 to 12 take positions 1 to 12, null entries included.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("ITC");
            w.Values.Add(InformationRequestResultCode);
            w.Values.Add(InformationType);
            w.Values.Add(InformationStatusCode);
            w.Values.Add(ActionCode);
            w.Values.Add(FinancialInformationTypeCode);
            w.Values.Add(ConsolidationCode);
            w.Values.Add(ConditionIndicator);
            w.Values.Add(FinancialStatementFormatCode);
            w.Values.Add(FreeFormMessage);
            w.Values.Add(UnitOfTimePeriodOrInterval);
            w.Values.Add(Description);
            w.Values.Add(SourceOfDisclosureCode);

            // This step is reached only after all 13 values are in w.Values.
            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Elements are matched to properties by index alone. A short list leaves the later
        /// properties unchanged, and indices above 11 hit no case and are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                switch (cnt)
                {
                    case 0: 
                        InformationRequestResultCode = GetValue(element); 
                        break;
                    case 1: 
                        InformationType = GetValue(element); 
                        break;
                    case 2: 
                        InformationStatusCode = GetValue(element); 
                        break;
                    case 3: 
                        ActionCode = GetValue(element); 
                        break;
                    case 4: 
                        FinancialInformationTypeCode = GetValue(element); 
                        break;
                    case 5: 
                        ConsolidationCode = GetValue(element); 
                        break;
                    case 6: 
                        ConditionIndicator = GetValue(element); 
                        break;
                    case 7: 
                        FinancialStatementFormatCode = GetValue(element); 
                        break;
                    case 8: 
                        FreeFormMessage = GetValue(element); 
                        break;
                    case 9: 
                        UnitOfTimePeriodOrInterval = GetValue(element); 
                        break;
                    case 10: 
                        Description = GetValue(element); 
                        break;
                    // The last handled index is 11, which is SourceOfDisclosureCode at element 12.
                    case 11: 
                        SourceOfDisclosureCode = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
