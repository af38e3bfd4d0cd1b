/*
 * Holds three MEA elements as strings, written after the tag and read back by position;
 * MeasurementValue stays text, with no numeric conversion.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class MEA : DocumentSegment
	{
		public MEA()
		{
			this.Name = "MEA";
		}
		
		public string MeasurementReferenceIDCode { get; set; }
		public string MeasurementQualifier { get; set; }
		public string MeasurementValue { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("MEA");
			w.Values.Add(MeasurementReferenceIDCode);
			w.Values.Add(MeasurementQualifier);
			w.Values.Add(MeasurementValue);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // Indexes 0 to 2 map to the three properties; later elements of the segment have no
	        // case and are not kept.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.MeasurementReferenceIDCode = this.GetValue(element); break;
					case 1 : this.MeasurementQualifier = this.GetValue(element); break;
					case 2 : this.MeasurementValue = this.GetValue(element); break;					
				}
			}
		}

	}
}
