/*
 * Converts between an FG segment and three string properties. Write puts the "FG" tag before
 * TerminatorTypeCode, GroupControlNumber and NumberOfTransactionSetsIncluded, and Load reads them
 * back from element indices 0, 1 and 2.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FG : DocumentSegment
	{
		
		public FG()
		{
			 Name = "FG";
		}		
		
		#region Elements
		public string TerminatorTypeCode { get; set; }

		public string GroupControlNumber { get; set; }
		
		public string NumberOfTransactionSetsIncluded { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FG");
			w.Values.Add(TerminatorTypeCode);
			w.Values.Add(GroupControlNumber);
			w.Values.Add(NumberOfTransactionSetsIncluded);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Elements beyond index 2 fall through the switch without effect. Missing trailing
				// elements leave the matching properties as they were, which is null on a new
				// instance.
				switch (i)
				{
					case 0:
						TerminatorTypeCode = GetValue(element);
						break;
					case 1:
						GroupControlNumber = GetValue(element);
						break;
					case 2:
						NumberOfTransactionSetsIncluded = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
