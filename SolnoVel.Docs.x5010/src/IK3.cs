/*
 * Holds the four IK3 values as strings. Write appends the name and the four properties in order
 * between the base Write and WriteToBuffer calls, and Load assigns element indices 0 to 3 back to
 * them.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class IK3 : DocumentSegment
    {
        public IK3()
        {
            Name = "IK3";
        }
        
		public String SegmentIDCode {get;set;}
		/// <summary>
		/// The position value is kept as text and is not parsed or range-checked by either method.
		/// </summary>
		public String SegmentPositionInTransactionSet {get;set;}
		public String LoopIdentifierCode {get;set;}
		public String ImplementationSegmentSyntaxErrorCode {get;set;}

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IK3");
			w.Values.Add(SegmentIDCode);
			w.Values.Add(SegmentPositionInTransactionSet);
			w.Values.Add(LoopIdentifierCode);
			w.Values.Add(ImplementationSegmentSyntaxErrorCode);
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Fields whose elements are absent keep earlier values and extra elements are ignored.
        /// With two elements, only SegmentIDCode and SegmentPositionInTransactionSet change.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        SegmentIDCode = GetValue(element); 
                        break;
                    
                    case 1: 
                        SegmentPositionInTransactionSet = GetValue(element); 
                        break;
                    
                    case 2: 
                        LoopIdentifierCode = GetValue(element); 
                        break;
                    
                    case 3: 
                        ImplementationSegmentSyntaxErrorCode = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
