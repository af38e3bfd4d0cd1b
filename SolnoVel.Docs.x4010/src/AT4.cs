/*
 * Holds a single free-text field: Load takes it from element 0 and ignores any extra elements, and
 * Write emits the tag followed by that value.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AT4 : DocumentSegment
	{
		public AT4()
		{
			this.Name = "AT4";
		}

		public String LadingDescription { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("AT4");
			w.Values.Add(this.LadingDescription);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						this.LadingDescription = this.GetValue(element);
						break;
				}
			}
		}

	}
}
