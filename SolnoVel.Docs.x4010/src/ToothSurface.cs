/*
 * Holds a composite of five tooth surface codes and converts it between a parsed element and text.
 * Init assigns the parts by index, converting each through the GetValue of the segment passed in.
 * GetString emits the five properties in the same order through the inherited Write, so each code
 * returns to the slot it was read from.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class ToothSurface : DocumentCompositeElement
    {
        public string ToothSurfaceCode { get; set; }
        public string ToothSurfaceCode1 { get; set; }
        public string ToothSurfaceCode2 { get; set; }
        public string ToothSurfaceCode3 { get; set; }
        public string ToothSurfaceCode4 { get; set; }
        
        public override string GetString(char compElemSep)
        {
			List<string> eles = new List<string>();
			eles.Add(ToothSurfaceCode);
			eles.Add(ToothSurfaceCode1);
			eles.Add(ToothSurfaceCode2);
			eles.Add(ToothSurfaceCode3);
			eles.Add(ToothSurfaceCode4);
            return Write(compElemSep, eles);
        }
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
			// Only composite elements with a part list are read. Otherwise the properties keep
			// whatever they held.
			if (element.Composite && element.Elements != null)
            {
				for (int i = 0;i<element.Elements.Count;i++)
                {
                    LightWeightElement lwe = element.Elements[i];
                    // Four parts set ToothSurfaceCode through ToothSurfaceCode3 and leave
                    // ToothSurfaceCode4 unchanged. A sixth or later part matches no case and is
                    // ignored.
                    switch (i)
                    {
                        case 0:
                            this.ToothSurfaceCode = ds.GetValue(lwe);
                            break;
                        case 1:
                            this.ToothSurfaceCode1 = ds.GetValue(lwe);
                            break;
                        case 2:
                            this.ToothSurfaceCode2 = ds.GetValue(lwe);
                            break;
                        case 3:
                            this.ToothSurfaceCode3 = ds.GetValue(lwe);
                            break;
                        case 4:
                            this.ToothSurfaceCode4 = ds.GetValue(lwe);
                            break;
                    }
                }
            }
        }
    }
}
