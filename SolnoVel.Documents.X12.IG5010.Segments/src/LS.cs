/*
 * Holds the single LS element, the loop identifier code, which is written after the tag and read
 * from element index 0.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class LS : DocumentSegment
	{
		public LS()
		{
			this.Name = "LS";
		}
		
		public string LoopIdentifierCode { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("LS");
			w.Values.Add(LoopIdentifierCode);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Only the first element is read; any others are skipped.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.LoopIdentifierCode = this.GetValue(element); break;					
				}
			}
		}

	}
}
