
/*
 * Models the seventeen-field UD segment as strings, moved by position between the properties and
 * either the writer's value list or the parsed elements. Write appends the tag and then each
 * field, and Load maps element i to the field at position i. Several numbered repeats are
 * therefore told apart only by where they sit.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class UD : DocumentSegment
	{
		public UD()
		{
			this.Name = "UD";
		}

		public string StatusCode { get; set; }

		public string StatusCode1 { get; set; }

		public string UnderwritingDecisionCode { get; set; }

		public string Date { get; set; }

		public string Description { get; set; }

		public string OfferBasisCode { get; set; }

		public string AssignedNumber { get; set; }

		/// <summary>
		/// OfferBasisCode and AssignedNumber appear twice as alternating pairs, at elements 5 and 6
		/// and at elements 7 and 8, with the unnumbered pair first.
		/// </summary>
		public string OfferBasisCode1 { get; set; }

		public string AssignedNumber1 { get; set; }

		public string Description1 { get; set; }

		public string Percent { get; set; }

		public string Amount { get; set; }

		public string Number { get; set; }

		public string StateOrProvinceCode { get; set; }

		public string CountryCode { get; set; }

		/// <summary>
		/// The location also repeats: StateOrProvinceCode and CountryCode are elements 13 and 14,
		/// and the numbered pair follows at 15 and 16.
		/// </summary>
		public string StateOrProvinceCode1 { get; set; }

		public string CountryCode1 { get; set; }

		/// <summary>
		/// Every property is added even when null, which keeps CountryCode1 as the seventeenth
		/// value after the tag.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("UD");
			w.Values.Add(this.StatusCode);
			w.Values.Add(this.StatusCode1);
			w.Values.Add(this.UnderwritingDecisionCode);
			w.Values.Add(this.Date);
			w.Values.Add(this.Description);
			w.Values.Add(this.OfferBasisCode);
			w.Values.Add(this.AssignedNumber);
			w.Values.Add(this.OfferBasisCode1);
			w.Values.Add(this.AssignedNumber1);
			w.Values.Add(this.Description1);
			w.Values.Add(this.Percent);
			w.Values.Add(this.Amount);
			w.Values.Add(this.Number);
			w.Values.Add(this.StateOrProvinceCode);
			w.Values.Add(this.CountryCode);
			w.Values.Add(this.StateOrProvinceCode1);
			w.Values.Add(this.CountryCode1);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// A segment of four elements sets StatusCode, StatusCode1, UnderwritingDecisionCode and
		/// Date, and leaves the other thirteen properties as they were. Elements beyond index 16
		/// are ignored.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.StatusCode = this.GetValue(element);
						break;
					case 1:
						this.StatusCode1 = this.GetValue(element);
						break;
					case 2:
						this.UnderwritingDecisionCode = this.GetValue(element);
						break;
					case 3:
						this.Date = this.GetValue(element);
						break;
					case 4:
						this.Description = this.GetValue(element);
						break;
					case 5:
						this.OfferBasisCode = this.GetValue(element);
						break;
					case 6:
						this.AssignedNumber = this.GetValue(element);
						break;
					case 7:
						this.OfferBasisCode1 = this.GetValue(element);
						break;
					case 8:
						this.AssignedNumber1 = this.GetValue(element);
						break;
					case 9:
						this.Description1 = this.GetValue(element);
						break;
					case 10:
						this.Percent = this.GetValue(element);
						break;
					case 11:
						this.Amount = this.GetValue(element);
						break;
					case 12:
						this.Number = this.GetValue(element);
						break;
					case 13:
						this.StateOrProvinceCode = this.GetValue(element);
						break;
					case 14:
						this.CountryCode = this.GetValue(element);
						break;
					case 15:
						this.StateOrProvinceCode1 = this.GetValue(element);
						break;
					case 16:
						this.CountryCode1 = this.GetValue(element);
						break;
				}
			}
		}
	}
}
