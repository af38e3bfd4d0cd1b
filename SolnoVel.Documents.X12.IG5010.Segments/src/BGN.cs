/*
 * Holds the nine BGN elements as strings, with no parsing of the date, time or codes; Write lists
 * them after the tag in a fixed order and Load assigns them by element position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class BGN : DocumentSegment
	{
		public BGN()
		{
			this.Name = "BGN";
		}
		
		public string TransactionSetPurposeCode { get; set; }
		public string ReferenceIdentification1 { get; set; }
		public string Date { get; set; }
		public string Time { get; set; }
		public string TimeCode { get; set; }
		public string ReferenceIdentification2 { get; set; }
		public string TransactionTypeCode { get; set; }
		public string ActionCode { get; set; }
		public string SecurityLevelCode { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			// Values after the tag follow property order, which is the same order Load's cases
			// use; reordering one without the other swaps fields on a round trip.
			w.Values.Add("BGN");
			w.Values.Add(TransactionSetPurposeCode);
			w.Values.Add(ReferenceIdentification1);
			w.Values.Add(Date);
			w.Values.Add(Time);
			w.Values.Add(TimeCode);
			w.Values.Add(ReferenceIdentification2);
			w.Values.Add(TransactionTypeCode);
			w.Values.Add(ActionCode);
			w.Values.Add(SecurityLevelCode);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // A segment with four elements, for example, sets the purpose code, first reference,
	        // date and time, leaving TimeCode through SecurityLevelCode as they were.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.TransactionSetPurposeCode = this.GetValue(element); break;
					case 1 : this.ReferenceIdentification1 = this.GetValue(element); break;
					case 2 : this.Date = this.GetValue(element); break;
					case 3 : this.Time = this.GetValue(element); break;
					case 4 : this.TimeCode = this.GetValue(element); break;
					case 5 : this.ReferenceIdentification2 = this.GetValue(element); break;
					case 6 : this.TransactionTypeCode = this.GetValue(element); break;
					case 7 : this.ActionCode = this.GetValue(element); break;
					case 8 : this.SecurityLevelCode = this.GetValue(element); break;					
				}
			}
		}

	}
}
