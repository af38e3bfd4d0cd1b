/*
 * Holds the four HL values as strings. Write appends the name and the four values in declaration
 * order to w.Values between the base Write and WriteToBuffer calls, and Load assigns them back by
 * element index 0 to 3.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class HL : DocumentSegment
    {
        public HL()
        {
            Name = "HL";
        }
        
		public String HierarchicalIDNumber {get;set;}
		public String HierarchicalParentIDNumber {get;set;}
		public String HierarchicalLevelCode {get;set;}
		public String HierarchicalChildCode {get;set;}

        /// <summary>
        /// The order here must match the case indices in Load for a written segment to read back
        /// into the same properties.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("HL");
			w.Values.Add(HierarchicalIDNumber);
			w.Values.Add(HierarchicalParentIDNumber);
			w.Values.Add(HierarchicalLevelCode);
			w.Values.Add(HierarchicalChildCode);
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Missing elements leave their property unchanged and extra ones are ignored. Neither
        /// method checks that the parent ID refers to any other segment's ID.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        HierarchicalIDNumber = GetValue(element); 
                        break;
                    
                    case 1: 
                        HierarchicalParentIDNumber = GetValue(element); 
                        break;
                    
                    case 2: 
                        HierarchicalLevelCode = GetValue(element); 
                        break;
                    
                    case 3: 
                        HierarchicalChildCode = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
