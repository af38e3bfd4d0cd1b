/*
 * Reads and writes the four-value E34 segment. Write adds the tag and then the values in
 * declaration order, and Load assigns each parsed element to the property at the same position.
 */
namespace SolnoVel.Docs.x4010
{
	public class E34 : DocumentSegment
	{
		public E34()
		{
			Name = "E34";
		}
		
		public string MaintenanceOperationCode {get;set;}
		public string CodeValue {get;set;}
		public string PartitionIndicator {get;set;}
		public string Description {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("E34");
			w.Values.Add(MaintenanceOperationCode);
			w.Values.Add(CodeValue);
			w.Values.Add(PartitionIndicator);
			w.Values.Add(Description);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// Only positions 0 to 3 are mapped, so a shorter segment leaves the remaining
			// properties unchanged.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						MaintenanceOperationCode = GetValue(element);
						break;
					case 1:
						CodeValue = GetValue(element);
						break;
					case 2:
						PartitionIndicator = GetValue(element);
						break;
					case 3:
						Description = GetValue(element);
						break;
				}
			}
		}
	}
}
