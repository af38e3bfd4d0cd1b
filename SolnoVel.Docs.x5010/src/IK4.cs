/*
 * Maps an IK4 segment, whose first position is a composite, to and from properties. Write turns
 * PositionInSegment into one value with GetString and then adds three plain strings, all between
 * the base Write and WriteToBuffer calls. Load fills the composite's parts from element 0's
 * sub-elements and the strings from elements 1 to 3.
 */
using System;

namespace SolnoVel.Docs.x5010
{
    public class IK4 : DocumentSegment
    {
        public IK4()
        {
            Name = "IK4";

            // Created here so Write has an instance to call GetString on and Load has one to fill.
            PositionInSegment = new PositionInSegment();
        }
        
		public PositionInSegment PositionInSegment {get;set;}
		public String DataElementReferenceNumber {get;set;}
		public String ImplementationDataElementSyntaxErrorCode {get;set;}
		public String CopyOfBadDataElement {get;set;}

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IK4");
			// The composite takes one position; GetString is passed the composite delimiter from
			// w.Delimiters.
			w.Values.Add(PositionInSegment.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(DataElementReferenceNumber);
			w.Values.Add(ImplementationDataElementSyntaxErrorCode);
			w.Values.Add(CopyOfBadDataElement);
	
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++) 
            {
                var element = segment.Elements[i];
 
                switch (i)
                {
                    case 0: 
                        // Parts are read only when element 0 is flagged composite and has
                        // sub-elements. A plain value here leaves PositionInSegment as it was.
                        if (element.Composite && element.Elements != null)
                        {
                            for (int x = 0; x < element.Elements.Count; x++)
                            {
                                var sub_element = element.Elements[x];
                                // Sub-elements 0 to 2 fill the three parts in order. With one
                                // sub-element, only ElementPositionInSegment is set; a fourth or
                                // later sub-element is ignored.
                                switch (x)
                                {
                                		case 0: 
								PositionInSegment.ElementPositionInSegment = GetValue(sub_element);
								break;
							
							case 1: 
								PositionInSegment.ComponentDataElementPositionInComposite = GetValue(sub_element);
								break;
							
							case 2: 
								PositionInSegment.RepeatingDataElementPosition = GetValue(sub_element);
								break;
							
 
                                }
                            }
                        }
                        break;
                    
                    case 1: 
                        DataElementReferenceNumber = GetValue(element); 
                        break;
                    
                    case 2: 
                        ImplementationDataElementSyntaxErrorCode = GetValue(element); 
                        break;
                    
                    case 3: 
                        CopyOfBadDataElement = GetValue(element); 
                        break;
                    
                }
            }
     
        }
       
    }
    
}
