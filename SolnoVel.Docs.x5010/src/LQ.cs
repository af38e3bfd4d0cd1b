/*
 * Holds the two LQ values. Write appends the name, CodeListQualifierCode and IndustryCode between
 * the base Write and WriteToBuffer calls, and Load reads elements 0 and 1 back into them.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class LQ : DocumentSegment
    {
        public LQ()
        {
            Name = "LQ";
        }
        
		public String CodeListQualifierCode {get;set;}
		public String IndustryCode {get;set;}

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LQ");
			w.Values.Add(CodeListQualifierCode);
			w.Values.Add(IndustryCode);
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// A one-element segment changes only CodeListQualifierCode; further elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        CodeListQualifierCode = GetValue(element); 
                        break;
                    
                    case 1: 
                        IndustryCode = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
