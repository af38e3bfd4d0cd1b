/*
 * Maps a UCS segment to seven string fields plus a CompositeUnitOfMeasure in the last position.
 * Write appends the tag, the strings, and then the composite as a single value built with the
 * writer's composite terminator character. Load reads elements 0 to 6 as strings and passes
 * element 7 to the composite's Init.
 */
using System.Text;

#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class UCS : DocumentSegment
	{
		public UCS()
		{
			this.Name = "UCS";
			// The composite is created here so that Write can call GetString and Load can call
			// Init without a null check. Assigning null to the property would make Write throw.
			this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
		}

		public string CodeCategory { get; set; }

		public string Description { get; set; }

		public string ItemDescriptionType { get; set; }

		public string Description1 { get; set; }

		public string ProductServiceIDQualifier { get; set; }

		public string ProductServiceID { get; set; }

		public string Number { get; set; }

		public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("UCS");
			w.Values.Add(this.CodeCategory);
			w.Values.Add(this.Description);
			w.Values.Add(this.ItemDescriptionType);
			w.Values.Add(this.Description1);
			w.Values.Add(this.ProductServiceIDQualifier);
			w.Values.Add(this.ProductServiceID);
			w.Values.Add(this.Number);
			// The composite is flattened into one entry, so it takes up one element position, like
			// each string field.
			w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.CodeCategory = this.GetValue(element);
						break;
					case 1:
						this.Description = this.GetValue(element);
						break;
					case 2:
						this.ItemDescriptionType = this.GetValue(element);
						break;
					case 3:
						this.Description1 = this.GetValue(element);
						break;
					case 4:
						this.ProductServiceIDQualifier = this.GetValue(element);
						break;
					case 5:
						this.ProductServiceID = this.GetValue(element);
						break;
					case 6:
						this.Number = this.GetValue(element);
						break;
					case 7:
						// Init is called on the instance created in the constructor and receives
						// the element and this segment. If the segment has fewer than eight
						// elements, Init is never called.
						this.CompositeUnitOfMeasure.Init(element, this);
						break;
				}
			}
		}
	}
}
