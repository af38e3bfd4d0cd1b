/*
 * Holds the four HL elements as strings, written after the tag and read back by position; the
 * parent ID is stored as given and is not checked against other HL segments.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class HL : DocumentSegment
	{
		public HL()
		{
			this.Name = "HL";
		}
		
		public string HierarchicalIDNumber { get; set; }
		public string HierarchicalParentIDNumber { get; set; }
		public string HierarchicalLevelCode { get; set; }
		public string HierarchicalChildCode { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("HL");
			w.Values.Add(HierarchicalIDNumber);
			w.Values.Add(HierarchicalParentIDNumber);
			w.Values.Add(HierarchicalLevelCode);
			w.Values.Add(HierarchicalChildCode);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // A one-element segment sets only HierarchicalIDNumber; the other three properties
	        // keep their previous values.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.HierarchicalIDNumber = this.GetValue(element); break;
					case 1 : this.HierarchicalParentIDNumber = this.GetValue(element); break;
					case 2 : this.HierarchicalLevelCode = this.GetValue(element); break;
					case 3 : this.HierarchicalChildCode = this.GetValue(element); break;					
				}
			}
		}

	}
}
