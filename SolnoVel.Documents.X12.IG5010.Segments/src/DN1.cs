/*
 * Holds the four DN1 elements as strings, including both quantities, written after the tag and
 * read back by position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class DN1 : DocumentSegment
	{
		public DN1()
		{
			this.Name = "DN1";
		}
		
		public string Quantity1 { get; set; }
		public string Quantity2 { get; set; }
		public string YesNoConditionOrResponseCode { get; set; }
		public string Description { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("DN1");
			w.Values.Add(Quantity1);
			w.Values.Add(Quantity2);
			w.Values.Add(YesNoConditionOrResponseCode);
			w.Values.Add(Description);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Index 0 maps to Quantity1 and index 3 to Description; a two-element segment sets
	        // only the quantities and leaves the other two properties unchanged.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.Quantity1 = this.GetValue(element); break;
					case 1 : this.Quantity2 = this.GetValue(element); break;
					case 2 : this.YesNoConditionOrResponseCode = this.GetValue(element); break;
					case 3 : this.Description = this.GetValue(element); break;					
				}
			}
		}

	}
}
