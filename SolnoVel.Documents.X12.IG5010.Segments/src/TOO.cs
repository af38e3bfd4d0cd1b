/*
 * Models a tooth segment tagged "TOO" with two plain values and a nested ToothSurface composite.
 * Write appends the tag, the two values and the composite rendered with the composite separator,
 * then calls WriteToBuffer. Load fills the plain values by index and, at index 2, walks the
 * composite's sub-elements into the ToothSurface codes.
 */
using System.Text;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class TOO :DocumentSegment
	{
		public TOO()
			:base()
		{
            Name = "TOO";
            // The composite is created here so Write can call GetString on it. If the property is
            // set to null, Write throws.
            ToothSurface = new ToothSurface();
		}

        
        public string CodeListQualifierCode { get; set; } 
        public string ToothCode { get; set; } 
        public ToothSurface ToothSurface { get; set; } 
	
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("TOO");
            
           
			w.Values.Add(CodeListQualifierCode);
			w.Values.Add(ToothCode);
			// The whole composite becomes one value, joined with
			// w.Delimiters.CompositeTerminatorCharacter.
			w.Values.Add(ToothSurface.GetString(w.Delimiters.CompositeTerminatorCharacter));
			
			WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement ele = segment.Elements[i];

				switch (i)
				{
                    case 0:
						CodeListQualifierCode = GetValue(ele);
					    break;
                    case 1:
						ToothCode = GetValue(ele);
					    break;
                    // The surface codes are read only when element 2 is marked composite and has
                    // sub-elements. Otherwise ToothSurface is left as it was. Sub-element 0 maps
                    // to code 1 and 4 to code 5, and any further ones are ignored.
                    case 2:  

						if (ele.Composite && ele.Elements != null)
						{
							for (int j = 0; j < ele.Elements.Count; j++)
							{
								LightWeightElement comp_ele = ele.Elements[j];

								switch (j)
								{
									case 0:
										ToothSurface.ToothSurfaceCode1 = GetValue(comp_ele);
									    break;
                                    case 1:
										ToothSurface.ToothSurfaceCode2 = GetValue(comp_ele);
									    break;
                                    case 2:
										ToothSurface.ToothSurfaceCode3 = GetValue(comp_ele);
									    break;
                                    case 3:
										ToothSurface.ToothSurfaceCode4 = GetValue(comp_ele);
									    break;
                                    case 4:
										ToothSurface.ToothSurfaceCode5 = GetValue(comp_ele);
									    break;
								
								}
							}
						}
					    break;

				
				}
			}
		}
    }
}
