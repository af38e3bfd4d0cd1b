/*
 * Holds the three AK2 elements as strings, written after the tag in property order and read back
 * by element position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class AK2 : DocumentSegment
	{
		public AK2()
		{
			this.Name = "AK2";
		}
		
		public string TransactionSetIdentifierCode { get; set; }
		public string TransactionSetControlNumber { get; set; }
		public string ImplementationConventionReference { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			// The tag goes in first, so TransactionSetIdentifierCode is the second value here,
			// though Load reads it at index 0.
			w.Values.Add("AK2");
			w.Values.Add(TransactionSetIdentifierCode);
			w.Values.Add(TransactionSetControlNumber);
			w.Values.Add(ImplementationConventionReference);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Each element index picks one property; an element count below three leaves the later
	        // properties at their previous values.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.TransactionSetIdentifierCode = this.GetValue(element); break;
					case 1 : this.TransactionSetControlNumber = this.GetValue(element); break;
					case 2 : this.ImplementationConventionReference = this.GetValue(element); break;					
				}
			}
		}

	}
}
