
/*
 * Carries a TXN segment: nine string fields sent by position after the tag. Write and Load agree
 * on one order, so ActionCode is element 0 and its repeat ActionCode1 is element 4, told apart
 * only by position.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class TXN : DocumentSegment
	{
		public TXN()
		{
			this.Name = "TXN";
		}

		public string ActionCode { get; set; }

		public string ResponsibleAgencyCode { get; set; }

		public string TransactionSetIdentifierCode { get; set; }

		public string VersionReleaseIndustryIdentifierCode { get; set; }

		public string ActionCode1 { get; set; }

		/// <summary>
		/// The receiver comes before the sender in the element order: ApplicationReceiverCode is
		/// element 5 and ApplicationSenderCode is element 6.
		/// </summary>
		public string ApplicationReceiverCode { get; set; }

		public string ApplicationSenderCode { get; set; }

		public string Date { get; set; }

		public string Time { get; set; }

		/// <summary>
		/// WriteToBuffer is called only after the tag and all nine values are in w.Values, ten
		/// entries in all.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TXN");
			w.Values.Add(this.ActionCode);
			w.Values.Add(this.ResponsibleAgencyCode);
			w.Values.Add(this.TransactionSetIdentifierCode);
			w.Values.Add(this.VersionReleaseIndustryIdentifierCode);
			w.Values.Add(this.ActionCode1);
			w.Values.Add(this.ApplicationReceiverCode);
			w.Values.Add(this.ApplicationSenderCode);
			w.Values.Add(this.Date);
			w.Values.Add(this.Time);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// Date and Time stay raw strings. Any property whose element is missing keeps its earlier
		/// value, and elements past index 8 are ignored.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.ActionCode = this.GetValue(element);
						break;
					case 1:
						this.ResponsibleAgencyCode = this.GetValue(element);
						break;
					case 2:
						this.TransactionSetIdentifierCode = this.GetValue(element);
						break;
					case 3:
						this.VersionReleaseIndustryIdentifierCode = this.GetValue(element);
						break;
					case 4:
						this.ActionCode1 = this.GetValue(element);
						break;
					case 5:
						this.ApplicationReceiverCode = this.GetValue(element);
						break;
					case 6:
						this.ApplicationSenderCode = this.GetValue(element);
						break;
					case 7:
						this.Date = this.GetValue(element);
						break;
					case 8:
						this.Time = this.GetValue(element);
						break;
				}
			}
		}
	}
}
