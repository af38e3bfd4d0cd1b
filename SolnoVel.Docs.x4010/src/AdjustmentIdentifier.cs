/*
 * Holds a two-part composite value and converts it between a parsed element and text. Init copies
 * the parts by position into the properties, and GetString passes them back in the same order to
 * the inherited Write.
 */
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    public class AdjustmentIdentifier : DocumentCompositeElement
    {
        public string AdjustmentReasonCode { get; set; }
        public string ReferenceIdentification { get; set; }
        
        public override string GetString(char compElemSep)
        {
			List<string> eles = new List<string>();
			eles.Add(AdjustmentReasonCode);
			eles.Add(ReferenceIdentification);
            return Write(compElemSep, eles);
        }
        public void Init(LightWeightElement element, DocumentSegment ds)
        {
			// A non-composite element, or one with no part list, leaves both properties as they
			// were. A third or later part matches no case and is dropped.
			if (element.Composite && element.Elements != null)
            {
				for (int i = 0;i<element.Elements.Count;i++)
                {
                    LightWeightElement lwe = element.Elements[i];
                    switch (i)
                    {
                        case 0:
                            this.AdjustmentReasonCode = ds.GetValue(lwe);
                            break;
                        case 1:
                            this.ReferenceIdentification = ds.GetValue(lwe);
                            break;
                    }
                }
            }
        }
    }
}
