/*
 * Converts between an FPT segment and two string properties. Write appends the "FPT" tag,
 * TypeOfAccountCode and Percent, and Load reads indices 0 and 1 back into those properties.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FPT : DocumentSegment
	{
		
		public FPT()
		{
			 Name = "FPT";
		}		
		
		#region Elements
		public string TypeOfAccountCode { get; set; }

		public string Percent { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FPT");
			w.Values.Add(TypeOfAccountCode);
			w.Values.Add(Percent);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Any third or later element is ignored. A single-element segment leaves Percent
				// unchanged.
				switch (i)
				{
					case 0:
						TypeOfAccountCode = GetValue(element);
						break;
					case 1:
						Percent = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
