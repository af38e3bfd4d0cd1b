/*
 * Holds a composite of five oral cavity designation codes and converts it between a parsed element
 * and text. Init copies the parts by position, converting each through the GetValue of the segment
 * passed in. GetString returns the properties in the same order, joined by the separator through
 * the inherited Write, so positions hold across a read and write.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class OralCavityDesignation : DocumentCompositeElement
    {
        public string OralCavityDesignCode { get; set; }
        public string OralCavityDesignCode1 { get; set; }
        public string OralCavityDesignCode2 { get; set; }
        public string OralCavityDesignCode3 { get; set; }
        public string OralCavityDesignCode4 { get; set; }
        
        public override string GetString(char compElemSep)
        {
			List<string> eles = new List<string>();
			eles.Add(OralCavityDesignCode);
			eles.Add(OralCavityDesignCode1);
			eles.Add(OralCavityDesignCode2);
			eles.Add(OralCavityDesignCode3);
			eles.Add(OralCavityDesignCode4);
            return Write(compElemSep, eles);
        }
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
			// Init is guarded so that only composite elements with a part list are read. In every
			// other case the codes keep their current values.
			if (element.Composite && element.Elements != null)
            {
				for (int i = 0;i<element.Elements.Count;i++)
                {
                    LightWeightElement lwe = element.Elements[i];
                    // One part sets only OralCavityDesignCode, and the four numbered codes stay as
                    // they were. Parts beyond the fifth match no case and are dropped.
                    switch (i)
                    {
                        case 0:
                            this.OralCavityDesignCode = ds.GetValue(lwe);
                            break;
                        case 1:
                            this.OralCavityDesignCode1 = ds.GetValue(lwe);
                            break;
                        case 2:
                            this.OralCavityDesignCode2 = ds.GetValue(lwe);
                            break;
                        case 3:
                            this.OralCavityDesignCode3 = ds.GetValue(lwe);
                            break;
                        case 4:
                            this.OralCavityDesignCode4 = ds.GetValue(lwe);
                            break;
                    }
                }
            }
        }
    }
}
