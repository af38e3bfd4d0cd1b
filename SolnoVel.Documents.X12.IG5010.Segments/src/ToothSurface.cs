/*
 * Holds up to five tooth surface codes. GetString lists them in numbered order and passes them
 * with the separator to the inherited Write. TOO fills these codes in the same order when it
 * loads.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class ToothSurface : DocumentCompositeElement
	{
		public string ToothSurfaceCode1 { get; set; } 
		public string ToothSurfaceCode2 { get; set; } 
		public string ToothSurfaceCode3 { get; set; } 
		public string ToothSurfaceCode4 { get; set; } 
		public string ToothSurfaceCode5 { get; set; } 
		
		public ToothSurface()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(ToothSurfaceCode1);
			Fields.Add(ToothSurfaceCode2);
			Fields.Add(ToothSurfaceCode3);
			Fields.Add(ToothSurfaceCode4);
			Fields.Add(ToothSurfaceCode5);
			
			return Write(compElemSep, Fields);
		}
	}
}
