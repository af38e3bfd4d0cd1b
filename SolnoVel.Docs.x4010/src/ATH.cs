/*
 * Represents a five-field authorization segment in which a code is followed by a date, two
 * quantities and a second date. Load assigns properties by element index, and Write emits the tag
 * and the five properties in the same order.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class ATH : DocumentSegment
	{
		public ATH()
		{
			this.Name = "ATH";
		}

		public String ResourceAuthorizationCode { get; set; }
		public String Date { get; set; }
		public String Quantity { get; set; }
		/// <summary>
		/// Quantity1 and Date1 are separate fields at indexes 3 and 4, not copies of Quantity and
		/// Date.
		/// </summary>
		public String Quantity1 { get; set; }
		public String Date1 { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("ATH");
			w.Values.Add(this.ResourceAuthorizationCode);
			w.Values.Add(this.Date);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.Quantity1);
			w.Values.Add(this.Date1);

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
						this.ResourceAuthorizationCode = this.GetValue(element);
						break;
					case 1:
						this.Date = this.GetValue(element);
						break;
					case 2:
						this.Quantity = this.GetValue(element);
						break;
					case 3:
						this.Quantity1 = this.GetValue(element);
						break;
					case 4:
						this.Date1 = this.GetValue(element);
						break;
				}
			}
		}

	}
}
