/*
 * Holds the two DN2 elements, tooth number and status code, as strings written after the tag and
 * read back by element position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class DN2 : DocumentSegment
	{
		public DN2()
		{
			this.Name = "DN2";
		}
		
		public string ToothNumber { get; set; }
		public string ToothStatusCode { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("DN2");
			w.Values.Add(ToothNumber);
			w.Values.Add(ToothStatusCode);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Only indexes 0 and 1 are read; any further elements are skipped.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.ToothNumber = this.GetValue(element); break;
					case 1 : this.ToothStatusCode = this.GetValue(element); break;					
				}
			}
		}

	}
}
