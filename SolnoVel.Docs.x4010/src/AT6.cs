/*
 * Maps a three-field segment of status, import/export and terms codes to and from element
 * positions. Load reads by index, and Write emits the tag and then the same three values.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AT6 : DocumentSegment
	{
		public AT6()
		{
			this.Name = "AT6";
		}

		public String InternationalDutiableStatusCode { get; set; }
		public String ImportExportCode { get; set; }
		public String TransportationTermsCode { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("AT6");
			w.Values.Add(this.InternationalDutiableStatusCode);
			w.Values.Add(this.ImportExportCode);
			w.Values.Add(this.TransportationTermsCode);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				// Missing trailing elements leave their properties as they were, which is null on
				// a freshly constructed instance.
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						this.InternationalDutiableStatusCode = this.GetValue(element);
						break;
					case 1:
						this.ImportExportCode = this.GetValue(element);
						break;
					case 2:
						this.TransportationTermsCode = this.GetValue(element);
						break;
				}
			}
		}

	}
}
