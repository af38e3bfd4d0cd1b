/*
 * Carries a three-field handling segment whose properties map one to one onto element indexes 0 to
 * 2 in Load, and onto the output positions after the tag in Write.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AT5 : DocumentSegment
	{
		public AT5()
		{
			this.Name = "AT5";
		}

		public String SpecialHandlingCode { get; set; }
		public String SpecialServicesCode { get; set; }
		public String SpecialHandlingDescription { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("AT5");
			w.Values.Add(this.SpecialHandlingCode);
			w.Values.Add(this.SpecialServicesCode);
			w.Values.Add(this.SpecialHandlingDescription);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				// Elements beyond index 2 fall through the switch and are discarded.
				switch (i)
				{
					case 0:
						this.SpecialHandlingCode = this.GetValue(element);
						break;
					case 1:
						this.SpecialServicesCode = this.GetValue(element);
						break;
					case 2:
						this.SpecialHandlingDescription = this.GetValue(element);
						break;
				}
			}
		}

	}
}
