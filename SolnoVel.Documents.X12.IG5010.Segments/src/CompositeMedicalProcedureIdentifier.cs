/*
 * Groups the parts of a procedure composite element: a qualifier, an ID, four modifiers, a
 * description and a second ID. GetString builds an eight-entry list in that fixed order and hands
 * it, together with the separator, to the inherited Write, which produces the returned text.
 */
using System.Collections.Generic;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class CompositeMedicalProcedureIdentifier : DocumentCompositeElement
	{
		public string ProductServiceIDQualifier { get; set; } 
		public string ProductServiceID1 { get; set; } 
		public string ProcedureModifier1 { get; set; } 
		public string ProcedureModifier2 { get; set; } 
		public string ProcedureModifier3 { get; set; } 
		public string ProcedureModifier4 { get; set; } 
		public string Description { get; set; } 
		public string ProductServiceID2 { get; set; } 
		
		public CompositeMedicalProcedureIdentifier()
            :base()
           
		{
			
		}

		public override string GetString(char compElemSep)
		{		
			List<string> Fields = new List<string>();
		
			Fields.Add(ProductServiceIDQualifier);
			Fields.Add(ProductServiceID1);
			Fields.Add(ProcedureModifier1);
			Fields.Add(ProcedureModifier2);
			Fields.Add(ProcedureModifier3);
			Fields.Add(ProcedureModifier4);
			// Description sits between the modifiers and the second ID, and moving a line here
			// changes the slot each value lands in.
			Fields.Add(Description);
			Fields.Add(ProductServiceID2);
			
			return Write(compElemSep, Fields);
		}
	}
}
