
/*
 * Carries the two-field TSD segment. Write emits the tag, AssignedIdentification and Position in
 * that order. Load reads element 0 and element 1 back into the same two properties, ignores any
 * further elements, and leaves a property unchanged when its element is absent.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class TSD : DocumentSegment
	{
		public TSD()
		{
			this.Name = "TSD";
		}

		public string AssignedIdentification { get; set; }

		public string Position { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TSD");
			w.Values.Add(this.AssignedIdentification);
			w.Values.Add(this.Position);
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
						this.AssignedIdentification = this.GetValue(element);
						break;
					case 1:
						this.Position = this.GetValue(element);
						break;
				}
			}
		}
	}
}
