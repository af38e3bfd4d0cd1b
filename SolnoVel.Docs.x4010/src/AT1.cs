/*
 * Wraps a one-field segment: Load copies element 0 into LadingLineItemNumber and ignores any other
 * elements, and Write emits the tag followed by that single value.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AT1 : DocumentSegment
	{
		public AT1()
		{
			this.Name = "AT1";
		}

		public String LadingLineItemNumber { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("AT1");
			w.Values.Add(this.LadingLineItemNumber);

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
						this.LadingLineItemNumber = this.GetValue(element);
						break;
				}
			}
		}

	}
}
