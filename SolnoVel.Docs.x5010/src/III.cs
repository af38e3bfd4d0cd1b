/*
 * Converts an III segment's values to and from segment form. One position carries no property:
 * Write emits an empty value there, and Load has no case for it. The three
 * SurfaceLayerPositionCode values therefore sit after that gap in both directions. Write places
 * everything between the base Write and WriteToBuffer calls, and Load maps the other element
 * indices to properties.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class III : DocumentSegment
    {
        public III()
        {
            Name = "III";
        }
        
		public String CodeListQualifierCode {get;set;}
		public String IndustryCode {get;set;}
		public String CodeCategory {get;set;}
		public String FreeformMessageText {get;set;}
		public String Quantity {get;set;}
		public String SurfaceLayerPositionCode1 {get;set;}
		public String SurfaceLayerPositionCode2 {get;set;}
		public String SurfaceLayerPositionCode3 {get;set;}

        /// <summary>
        /// Emits ten values: the name, five properties, one empty slot and the three surface codes.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("III");
			w.Values.Add(CodeListQualifierCode);
			w.Values.Add(IndustryCode);
			w.Values.Add(CodeCategory);
			w.Values.Add(FreeformMessageText);
			w.Values.Add(Quantity);
			// Holds the sixth position after the name open, so the surface codes land in positions
			// 7 to 9 rather than moving up by one.
			w.Values.Add(String.Empty);
			w.Values.Add(SurfaceLayerPositionCode1);
			w.Values.Add(SurfaceLayerPositionCode2);
			w.Values.Add(SurfaceLayerPositionCode3);
	
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only assigns; any position the segment lacks keeps its earlier value, and indices past 8
        /// are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                // Index 5 has no case, so whatever that element holds is dropped. Index 6 is the
                // first surface code, matching the empty slot Write adds.
                switch (i)
                {
                    case 0: 
                        CodeListQualifierCode = GetValue(element); 
                        break;
                    
                    case 1: 
                        IndustryCode = GetValue(element); 
                        break;
                    
                    case 2: 
                        CodeCategory = GetValue(element); 
                        break;
                    
                    case 3: 
                        FreeformMessageText = GetValue(element); 
                        break;
                    
                    case 4: 
                        Quantity = GetValue(element); 
                        break;
                    
                    case 6: 
                        SurfaceLayerPositionCode1 = GetValue(element); 
                        break;
                    
                    case 7: 
                        SurfaceLayerPositionCode2 = GetValue(element); 
                        break;
                    
                    case 8: 
                        SurfaceLayerPositionCode3 = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
