/*
 * Holds up to five oral cavity design codes. GetString lists them in numbered order, with unset
 * codes as null so each keeps its slot, and passes them with the separator to the inherited Write.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class OralCavityDesign : DocumentCompositeElement
	{
		public string OralCavityDesignCode1 { get; set; } 
		public string OralCavityDesignCode2 { get; set; } 
		public string OralCavityDesignCode3 { get; set; } 
		public string OralCavityDesignCode4 { get; set; } 
		public string OralCavityDesignCode5 { get; set; } 
		
		public OralCavityDesign()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(OralCavityDesignCode1);
			Fields.Add(OralCavityDesignCode2);
			Fields.Add(OralCavityDesignCode3);
			Fields.Add(OralCavityDesignCode4);
			Fields.Add(OralCavityDesignCode5);
			
			return Write(compElemSep, Fields);
		}
	}
}
