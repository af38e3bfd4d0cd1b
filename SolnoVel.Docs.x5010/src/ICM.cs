/*
 * Holds the six ICM values as strings. Write appends the name and each property in order to
 * w.Values between the base Write and WriteToBuffer calls. Load reads elements 0 to 5 back into
 * the same properties, so the two orders must stay matched.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class ICM : DocumentSegment
    {
        public ICM()
        {
            Name = "ICM";
        }
        
		public String FrequencyCode {get;set;}
		/// <summary>
		/// MonetaryAmount and Quantity stay text; neither method parses them or checks their
		/// format.
		/// </summary>
		public String MonetaryAmount {get;set;}
		public String Quantity {get;set;}
		public String LocationIdentifier {get;set;}
		public String SalaryGrade {get;set;}
		public String CurrencyCode {get;set;}

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ICM");
			w.Values.Add(FrequencyCode);
			w.Values.Add(MonetaryAmount);
			w.Values.Add(Quantity);
			w.Values.Add(LocationIdentifier);
			w.Values.Add(SalaryGrade);
			w.Values.Add(CurrencyCode);
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties at earlier values, and elements past
        /// index 5 are ignored. With two elements, only FrequencyCode and MonetaryAmount change.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        FrequencyCode = GetValue(element); 
                        break;
                    
                    case 1: 
                        MonetaryAmount = GetValue(element); 
                        break;
                    
                    case 2: 
                        Quantity = GetValue(element); 
                        break;
                    
                    case 3: 
                        LocationIdentifier = GetValue(element); 
                        break;
                    
                    case 4: 
                        SalaryGrade = GetValue(element); 
                        break;
                    
                    case 5: 
                        CurrencyCode = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
