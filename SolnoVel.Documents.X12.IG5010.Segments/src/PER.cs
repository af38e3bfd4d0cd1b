/*
 * Holds nine PER elements as strings: a contact function code, a name, three qualifier and number
 * pairs, and an inquiry reference, all written after the tag and read back by position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class PER : DocumentSegment
	{
		public PER()
		{
			this.Name = "PER";
		}
		
		public string ContactFunctionCode { get; set; }
		public string ContactName { get; set; }
		public string CommunicationNumberQualifier1 { get; set; }
		public string CommunicationNumber1 { get; set; }
		public string CommunicationNumberQualifier2 { get; set; }
		public string CommunicationNumber2 { get; set; }
		public string CommunicationNumberQualifier3 { get; set; }
		public string CommunicationNumber3 { get; set; }
		public string ContactInquiryReference { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("PER");
			w.Values.Add(ContactFunctionCode);
			w.Values.Add(ContactName);
			// Each qualifier is written directly before its number, so counting the tag as
			// position 0, the pairs fall at positions 3 and 4, 5 and 6, and 7 and 8.
			w.Values.Add(CommunicationNumberQualifier1);
			w.Values.Add(CommunicationNumber1);
			w.Values.Add(CommunicationNumberQualifier2);
			w.Values.Add(CommunicationNumber2);
			w.Values.Add(CommunicationNumberQualifier3);
			w.Values.Add(CommunicationNumber3);
			w.Values.Add(ContactInquiryReference);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Load uses the same pairing at indexes 2 and 3, 4 and 5, and 6 and 7; a four-element
	        // segment fills only the first pair and leaves the other two pairs and the inquiry
	        // reference unchanged.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.ContactFunctionCode = this.GetValue(element); break;
					case 1 : this.ContactName = this.GetValue(element); break;
					case 2 : this.CommunicationNumberQualifier1 = this.GetValue(element); break;
					case 3 : this.CommunicationNumber1 = this.GetValue(element); break;
					case 4 : this.CommunicationNumberQualifier2 = this.GetValue(element); break;
					case 5 : this.CommunicationNumber2 = this.GetValue(element); break;
					case 6 : this.CommunicationNumberQualifier3 = this.GetValue(element); break;
					case 7 : this.CommunicationNumber3 = this.GetValue(element); break;
					case 8 : this.ContactInquiryReference = this.GetValue(element); break;					
				}
			}
		}

	}
}
