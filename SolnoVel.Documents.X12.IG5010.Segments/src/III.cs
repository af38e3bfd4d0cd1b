/*
 * Holds the III elements as strings and skips the sixth position, which has no property; Write
 * fills that slot with an empty value and Load passes over it, so the surface codes keep the same
 * positions in both directions.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class III : DocumentSegment
	{
		public III()
		{
			this.Name = "III";
		}
		
		public string CodeListQualifierCode { get; set; }
		public string IndustryCode { get; set; }
		public string CodeCategory { get; set; }
		public string FreeformMessageText { get; set; }
		public string Quantity { get; set; }
		public string SurfaceLayerPositionCode1 { get; set; }
		public string SurfaceLayerPositionCode2 { get; set; }
		public string SurfaceLayerPositionCode3 { get; set; }
		/// <summary>
		/// Nine values are written right after the tag; III06 (the unit composite) has no property
		/// and is left empty, so the surface codes land at 07 to 09, where Load reads them.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("III");
			w.Values.Add(CodeListQualifierCode);
			w.Values.Add(IndustryCode);
			w.Values.Add(CodeCategory);
			w.Values.Add(FreeformMessageText);
			w.Values.Add(Quantity);
			// Without this placeholder the surface codes would move down one position, and Load
			// would drop the first of them and read the second into SurfaceLayerPositionCode1.
			w.Values.Add(string.Empty);
			w.Values.Add(SurfaceLayerPositionCode1);
			w.Values.Add(SurfaceLayerPositionCode2);
			w.Values.Add(SurfaceLayerPositionCode3);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.CodeListQualifierCode = this.GetValue(element); break;
					case 1 : this.IndustryCode = this.GetValue(element); break;
					case 2 : this.CodeCategory = this.GetValue(element); break;
					case 3 : this.FreeformMessageText = this.GetValue(element); break;
					case 4 : this.Quantity = this.GetValue(element); break;
					// Index 5 has no case, so whatever that element holds is not kept; writing the
					// segment back puts an empty value there instead.
					case 6 : this.SurfaceLayerPositionCode1 = this.GetValue(element); break;
					case 7 : this.SurfaceLayerPositionCode2 = this.GetValue(element); break;
					case 8 : this.SurfaceLayerPositionCode3 = this.GetValue(element); break;					
				}
			}
		}

	}
}
