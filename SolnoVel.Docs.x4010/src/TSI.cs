
/*
 * Holds a TSI segment as four string fields that Write emits after the tag and that Load fills
 * from element indexes 0 to 3 in the same order.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class TSI : DocumentSegment
	{
		public TSI()
		{
			this.Name = "TSI";
		}

		public string TagStatusCode { get; set; }

		public string IndustryCode { get; set; }

		public string Quantity { get; set; }

		public string Quantity1 { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TSI");
			w.Values.Add(this.TagStatusCode);
			w.Values.Add(this.IndustryCode);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.Quantity1);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// An element list shorter than four leaves the trailing quantities untouched; with two
		/// elements, only TagStatusCode and IndustryCode change.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.TagStatusCode = this.GetValue(element);
						break;
					case 1:
						this.IndustryCode = this.GetValue(element);
						break;
					case 2:
						this.Quantity = this.GetValue(element);
						break;
					case 3:
						this.Quantity1 = this.GetValue(element);
						break;
				}
			}
		}
	}
}
