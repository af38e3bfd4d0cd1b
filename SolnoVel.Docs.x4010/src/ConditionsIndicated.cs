/*
 * Holds a composite of five condition indicators and converts it between a parsed element and
 * text. Init assigns the parts by position, converting each one through the owning segment's
 * GetValue. GetString returns the same five properties in index order through the inherited Write,
 * so a value read and written back keeps each indicator's slot.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class ConditionsIndicated : DocumentCompositeElement
    {
        public string ConditionIndicator { get; set; }
        public string ConditionIndicator1 { get; set; }
        public string ConditionIndicator2 { get; set; }
        public string ConditionIndicator3 { get; set; }
        public string ConditionIndicator4 { get; set; }
        
        public override string GetString(char compElemSep)
        {
			List<string> eles = new List<string>();
			eles.Add(ConditionIndicator);
			eles.Add(ConditionIndicator1);
			eles.Add(ConditionIndicator2);
			eles.Add(ConditionIndicator3);
			eles.Add(ConditionIndicator4);
            return Write(compElemSep, eles);
        }
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
			// Init acts only on a composite element with a part list. For anything else all five
			// indicators keep their current values.
			if (element.Composite && element.Elements != null)
            {
				for (int i = 0;i<element.Elements.Count;i++)
                {
                    LightWeightElement lwe = element.Elements[i];
                    // Three parts fill ConditionIndicator through ConditionIndicator2 and leave
                    // the last two unchanged. A sixth or later part matches no case.
                    switch (i)
                    {
                        case 0:
                            this.ConditionIndicator = ds.GetValue(lwe);
                            break;
                        case 1:
                            this.ConditionIndicator1 = ds.GetValue(lwe);
                            break;
                        case 2:
                            this.ConditionIndicator2 = ds.GetValue(lwe);
                            break;
                        case 3:
                            this.ConditionIndicator3 = ds.GetValue(lwe);
                            break;
                        case 4:
                            this.ConditionIndicator4 = ds.GetValue(lwe);
                            break;
                    }
                }
            }
        }
    }
}
