/*
 * Holds the two LQ elements, a code list qualifier and an industry code, as strings written after
 * the tag and read back by position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class LQ : DocumentSegment
	{
		public LQ()
		{
			this.Name = "LQ";
		}
		
		public string CodeListQualifierCode { get; set; }
		public string IndustryCode { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("LQ");
			w.Values.Add(CodeListQualifierCode);
			w.Values.Add(IndustryCode);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Elements after index 1 are ignored, and a missing second element leaves IndustryCode
	        // unchanged.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.CodeListQualifierCode = this.GetValue(element); break;
					case 1 : this.IndustryCode = this.GetValue(element); break;					
				}
			}
		}

	}
}
