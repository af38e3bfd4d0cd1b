/*
 * Carries the eleven values of an HD segment as strings. Write appends the name and then every
 * property, in declaration order, to w.Values between the base Write and WriteToBuffer calls. Load
 * reverses this by element index, where index 0 is the value emitted right after the name. Both
 * methods list the same eleven positions, so adding or moving a property means changing both
 * together.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class HD : DocumentSegment
    {
        public HD()
        {
            Name = "HD";
        }
        
		public String MaintenanceTypeCode {get;set;}
		public String MaintenanceReasonCode {get;set;}
		public String InsuranceLineCode {get;set;}
		public String PlanCoverageDescription {get;set;}
		public String CoverageLevelCode {get;set;}
		/// <summary>
		/// Count1 and Count2 are separate positions, 5 and 6 in Load. They are kept as text, and
		/// neither method parses or checks them as numbers.
		/// </summary>
		public String Count1 {get;set;}
		public String Count2 {get;set;}
		public String UnderwritingDecisionCode {get;set;}
		/// <summary>
		/// The two YesNoConditionOrResponseCode properties are told apart only by position: code 1
		/// is element 8 and code 2 is element 10.
		/// </summary>
		public String YesNoConditionOrResponseCode1 {get;set;}
		public String DrugHouseCode {get;set;}
		public String YesNoConditionOrResponseCode2 {get;set;}

        /// <summary>
        /// Always adds twelve values, the name plus eleven properties. Null properties are added as
        /// null, so every property keeps its slot.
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
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only assigns and never resets. With four elements, MaintenanceTypeCode through
        /// PlanCoverageDescription are set and the other seven keep their earlier values; indices
        /// past 10 match no case and are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        MaintenanceTypeCode = GetValue(element); 
                        break;
                    
                    case 1: 
                        MaintenanceReasonCode = GetValue(element); 
                        break;
                    
                    case 2: 
                        InsuranceLineCode = GetValue(element); 
                        break;
                    
                    case 3: 
                        PlanCoverageDescription = GetValue(element); 
                        break;
                    
                    case 4: 
                        CoverageLevelCode = GetValue(element); 
                        break;
                    
                    case 5: 
                        Count1 = GetValue(element); 
                        break;
                    
                    case 6: 
                        Count2 = GetValue(element); 
                        break;
                    
                    case 7: 
                        UnderwritingDecisionCode = GetValue(element); 
                        break;
                    
                    case 8: 
                        YesNoConditionOrResponseCode1 = GetValue(element); 
                        break;
                    
                    case 9: 
                        DrugHouseCode = GetValue(element); 
                        break;
                    
                    case 10: 
                        YesNoConditionOrResponseCode2 = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
