/*
 * Holds three RDM elements as strings, a transmission code, a name and a communication number,
 * written after the tag and read back by position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class RDM : DocumentSegment
	{
		public RDM()
		{
			this.Name = "RDM";
		}
		
		public string ReportTransmissionCode { get; set; }
		public string Name1 { get; set; }
		public string CommunicationNumber { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("RDM");
			w.Values.Add(ReportTransmissionCode);
			w.Values.Add(Name1);
			w.Values.Add(CommunicationNumber);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Elements past index 2 are ignored, and absent ones leave their properties unchanged.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.ReportTransmissionCode = this.GetValue(element); break;
					case 1 : this.Name1 = this.GetValue(element); break;
					case 2 : this.CommunicationNumber = this.GetValue(element); break;					
				}
			}
		}

	}
}
