/*
 * Represents a seven-field status segment: two status and reason code pairs, followed by a date, a
 * time and a time code. Load assigns each element to the property at its index, and Write adds the
 * tag and those seven properties in the same order, so the two methods must be edited together.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AT7 : DocumentSegment
	{
		public AT7()
		{
			this.Name = "AT7";
		}

		public String ShipmentStatusCode { get; set; }
		public String ShipmentStatusOrAppointmentReasonCode { get; set; }
		public String ShipmentAppointmentStatusCode { get; set; }
		/// <summary>
		/// This 1-suffixed reason code pairs with the appointment status at index 2, not with the
		/// shipment status at index 0.
		/// </summary>
		public String ShipmentStatusOrAppointmentReasonCode1 { get; set; }
		public String Date { get; set; }
		public String Time { get; set; }
		public String TimeCode { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("AT7");
			w.Values.Add(this.ShipmentStatusCode);
			w.Values.Add(this.ShipmentStatusOrAppointmentReasonCode);
			w.Values.Add(this.ShipmentAppointmentStatusCode);
			w.Values.Add(this.ShipmentStatusOrAppointmentReasonCode1);
			w.Values.Add(this.Date);
			w.Values.Add(this.Time);
			w.Values.Add(this.TimeCode);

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
						this.ShipmentStatusCode = this.GetValue(element);
						break;
					case 1:
						this.ShipmentStatusOrAppointmentReasonCode = this.GetValue(element);
						break;
					case 2:
						this.ShipmentAppointmentStatusCode = this.GetValue(element);
						break;
					case 3:
						this.ShipmentStatusOrAppointmentReasonCode1 = this.GetValue(element);
						break;
					case 4:
						this.Date = this.GetValue(element);
						break;
					case 5:
						// Date and Time stay as raw strings, and nothing here parses or validates
						// them.
						this.Time = this.GetValue(element);
						break;
					case 6:
						this.TimeCode = this.GetValue(element);
						break;
				}
			}
		}

	}
}
