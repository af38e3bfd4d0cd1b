/*
 * Maps the four IDC values to and from segment form. Write emits the name and then the four
 * properties in order between the base Write and WriteToBuffer calls, and Load assigns element
 * indices 0 to 3 back to the same properties.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class IDC : DocumentSegment
    {
        public IDC()
        {
            Name = "IDC";
        }
        
		public String PlanCoverageDescription {get;set;}
		public String IdentificationCardTypeCode {get;set;}
		/// <summary>
		/// Quantity is stored and written as text with no numeric check.
		/// </summary>
		public String Quantity {get;set;}
		public String ActionCode {get;set;}

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IDC");
			w.Values.Add(PlanCoverageDescription);
			w.Values.Add(IdentificationCardTypeCode);
			w.Values.Add(Quantity);
			w.Values.Add(ActionCode);
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only assigns, so absent positions keep their prior values; elements past index 3 are
        /// dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        PlanCoverageDescription = GetValue(element); 
                        break;
                    
                    case 1: 
                        IdentificationCardTypeCode = GetValue(element); 
                        break;
                    
                    case 2: 
                        Quantity = GetValue(element); 
                        break;
                    
                    case 3: 
                        ActionCode = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
