/*
 * Stores the seven HLH values as strings and maps them to and from segment form. Write appends the
 * name and each property in declaration order between the base Write and WriteToBuffer calls, and
 * Load assigns elements 0 to 6 back in that same order.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class HLH : DocumentSegment
    {
        public HLH()
        {
            Name = "HLH";
        }
        
		public String HealthRelatedCode {get;set;}
		/// <summary>
		/// Height and both weights are kept as text, so no unit or numeric range is enforced here.
		/// </summary>
		public String Height {get;set;}
		/// <summary>
		/// Weight1 and Weight2 are positions 2 and 3; Description1 and Description2 are positions 4
		/// and 6, split by CurrentHealthConditionCode at 5.
		/// </summary>
		public String Weight1 {get;set;}
		public String Weight2 {get;set;}
		public String Description1 {get;set;}
		public String CurrentHealthConditionCode {get;set;}
		public String Description2 {get;set;}

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("HLH");
			w.Values.Add(HealthRelatedCode);
			w.Values.Add(Height);
			w.Values.Add(Weight1);
			w.Values.Add(Weight2);
			w.Values.Add(Description1);
			w.Values.Add(CurrentHealthConditionCode);
			w.Values.Add(Description2);
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only assigns: a segment with three elements sets HealthRelatedCode, Height and Weight1,
        /// and leaves the other four as they were. Indices past 6 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        HealthRelatedCode = GetValue(element); 
                        break;
                    
                    case 1: 
                        Height = GetValue(element); 
                        break;
                    
                    case 2: 
                        Weight1 = GetValue(element); 
                        break;
                    
                    case 3: 
                        Weight2 = GetValue(element); 
                        break;
                    
                    case 4: 
                        Description1 = GetValue(element); 
                        break;
                    
                    case 5: 
                        CurrentHealthConditionCode = GetValue(element); 
                        break;
                    
                    case 6: 
                        Description2 = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
