
/*
 * Holds the two TT fields. Write emits the tag, AssignedNumber and FixedFormatInformation. Load
 * copies element 0 and element 1 into those properties, ignores extra elements, and leaves a
 * property unchanged when its element is absent.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class TT : DocumentSegment
	{
		public TT()
		{
			this.Name = "TT";
		}

		public string AssignedNumber { get; set; }

		public string FixedFormatInformation { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TT");
			w.Values.Add(this.AssignedNumber);
			w.Values.Add(this.FixedFormatInformation);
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
						this.AssignedNumber = this.GetValue(element);
						break;
					case 1:
						this.FixedFormatInformation = this.GetValue(element);
						break;
				}
			}
		}
	}
}
