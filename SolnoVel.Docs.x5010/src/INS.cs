/*
 * Stores the seventeen INS values and converts them to and from segment form. Write appends the
 * name and every property in declaration order to w.Values between the base Write and
 * WriteToBuffer calls. Load assigns elements 0 to 16 back by index. MedicareStatusCode is the one
 * composite: Write turns it into a single value with GetString, and Load fills its four parts from
 * element 5's sub-elements. The constructor creates that composite so both methods start with an
 * instance.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class INS : DocumentSegment
    {
        public INS()
        {
            Name = "INS";

            // Without this instance, Write's GetString call and Load's part assignments would have
            // nothing to act on; its four parts stay null until set.
            MedicareStatusCode = new MedicareStatusCode();
        }
        
		/// <summary>
		/// The two YesNoConditionOrResponseCode properties are positions 0 and 9 in Load.
		/// </summary>
		public String YesNoConditionOrResponseCode1 {get;set;}
		public String IndividualRelationshipCode {get;set;}
		public String MaintenanceTypeCode {get;set;}
		public String MaintenanceReasonCode {get;set;}
		public String BenefitStatusCode {get;set;}
		public MedicareStatusCode MedicareStatusCode {get;set;}
		public String ConsolidatedOmnibusBudgetReconciliationAct {get;set;}
		public String EmploymentStatusCode {get;set;}
		public String StudentStatusCode {get;set;}
		public String YesNoConditionOrResponseCode2 {get;set;}
		/// <summary>
		/// DateTimePeriodFormatQualifier and DateTimePeriod are adjacent positions 10 and 11, and
		/// DateTimePeriod is kept as text, not parsed as a date.
		/// </summary>
		public String DateTimePeriodFormatQualifier {get;set;}
		public String DateTimePeriod {get;set;}
		public String ConfidentialityCode {get;set;}
		public String CityName {get;set;}
		public String StateOrProvinceCode {get;set;}
		public String CountryCode {get;set;}
		public String Number {get;set;}

        /// <summary>
        /// Adds eighteen values, the name plus seventeen properties. Null strings are added as
        /// null, so later positions never shift.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("INS");
			w.Values.Add(YesNoConditionOrResponseCode1);
			w.Values.Add(IndividualRelationshipCode);
			w.Values.Add(MaintenanceTypeCode);
			w.Values.Add(MaintenanceReasonCode);
			w.Values.Add(BenefitStatusCode);
			// The composite becomes one value; GetString receives the composite delimiter from
			// w.Delimiters.
			w.Values.Add(MedicareStatusCode.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(ConsolidatedOmnibusBudgetReconciliationAct);
			w.Values.Add(EmploymentStatusCode);
			w.Values.Add(StudentStatusCode);
			w.Values.Add(YesNoConditionOrResponseCode2);
			w.Values.Add(DateTimePeriodFormatQualifier);
			w.Values.Add(DateTimePeriod);
			w.Values.Add(ConfidentialityCode);
			w.Values.Add(CityName);
			w.Values.Add(StateOrProvinceCode);
			w.Values.Add(CountryCode);
			w.Values.Add(Number);
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only assigns and never clears. With six elements, positions 0 to 5 are set, including
        /// the composite if element 5 is flagged composite, and CityName, CountryCode and the rest
        /// keep earlier values. Indices past 16 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        YesNoConditionOrResponseCode1 = GetValue(element); 
                        break;
                    
                    case 1: 
                        IndividualRelationshipCode = GetValue(element); 
                        break;
                    
                    case 2: 
                        MaintenanceTypeCode = GetValue(element); 
                        break;
                    
                    case 3: 
                        MaintenanceReasonCode = GetValue(element); 
                        break;
                    
                    case 4: 
                        BenefitStatusCode = GetValue(element); 
                        break;
                    
                    case 5: 
                        // A non-composite element, or one without sub-elements, leaves
                        // MedicareStatusCode's parts unchanged, and its plain value is not stored.
                        if (element.Composite && element.Elements != null)
                        {
                            for (int x = 0; x < element.Elements.Count; x++)
                            {
                                var sub_element = element.Elements[x];
                                // Sub-element 0 is MedicarePlanCode and 1 to 3 are the three
                                // eligibility reason codes. With two sub-elements,
                                // EligibilityReasonCode2 and EligibilityReasonCode3 keep their
                                // prior values; extra sub-elements are ignored.
                                switch (x)
                                {
                                		case 0: 
								MedicareStatusCode.MedicarePlanCode = GetValue(sub_element);
								break;
							
							case 1: 
								MedicareStatusCode.EligibilityReasonCode1 = GetValue(sub_element);
								break;
							
							case 2: 
								MedicareStatusCode.EligibilityReasonCode2 = GetValue(sub_element);
								break;
							
							case 3: 
								MedicareStatusCode.EligibilityReasonCode3 = GetValue(sub_element);
								break;
							
 
                                }
                            }
                        }
                        break;
                    
                    case 6: 
                        ConsolidatedOmnibusBudgetReconciliationAct = GetValue(element); 
                        break;
                    
                    case 7: 
                        EmploymentStatusCode = GetValue(element); 
                        break;
                    
                    case 8: 
                        StudentStatusCode = GetValue(element); 
                        break;
                    
                    case 9: 
                        YesNoConditionOrResponseCode2 = GetValue(element); 
                        break;
                    
                    case 10: 
                        DateTimePeriodFormatQualifier = GetValue(element); 
                        break;
                    
                    case 11: 
                        DateTimePeriod = GetValue(element); 
                        break;
                    
                    case 12: 
                        ConfidentialityCode = GetValue(element); 
                        break;
                    
                    case 13: 
                        CityName = GetValue(element); 
                        break;
                    
                    case 14: 
                        StateOrProvinceCode = GetValue(element); 
                        break;
                    
                    case 15: 
                        CountryCode = GetValue(element); 
                        break;
                    
                    case 16: 
                        Number = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
