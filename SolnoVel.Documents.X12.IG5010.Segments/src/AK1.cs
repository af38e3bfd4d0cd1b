/*
 * Holds the three AK1 elements as strings; Write emits them after the tag and Load reads them back
 * by position, so both must keep the same order.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class AK1 : DocumentSegment
	{
		public AK1()
		{
			this.Name = "AK1";
		}
		
		public string FunctionalIdentifierCode { get; set; }
		public string GroupControlNumber { get; set; }
		public string VersionReleaseIndustryIdentifierCode { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("AK1");
			w.Values.Add(FunctionalIdentifierCode);
			w.Values.Add(GroupControlNumber);
			w.Values.Add(VersionReleaseIndustryIdentifierCode);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Index 0 is the first value after the tag; extra elements are ignored and absent ones
	        // leave their properties unchanged.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.FunctionalIdentifierCode = this.GetValue(element); break;
					case 1 : this.GroupControlNumber = this.GetValue(element); break;
					case 2 : this.VersionReleaseIndustryIdentifierCode = this.GetValue(element); break;					
				}
			}
		}

	}
}
