/*
 * Maps the E30 segment to nine string properties. Write adds the "E30" tag and then the properties
 * in a fixed order, and Load fills the same properties from a parsed segment by element position.
 * The two orders must stay identical, because Load position N matches the (N+1)th value that Write
 * adds after the tag.
 */
namespace SolnoVel.Docs.x4010
{
	public class E30 : DocumentSegment
	{
		public E30()
		{
			Name = "E30";
		}
		
		public string MaintenanceOperationCode {get;set;}
		public string DataElementReferenceNumber {get;set;}
		public string DataElementType {get;set;}
		public string MinimumLength {get;set;}
		public string MaximumLength {get;set;}
		public string Description {get;set;}
		public string NoteIdentificationNumber {get;set;}
		/// <summary>
		/// This is a separate field from DataElementReferenceNumber: Load reads it from position 7,
		/// not position 1.
		/// </summary>
		public string DataElementReferenceNumber1 {get;set;}
		public string CodeListReference {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("E30");
			w.Values.Add(MaintenanceOperationCode);
			w.Values.Add(DataElementReferenceNumber);
			w.Values.Add(DataElementType);
			w.Values.Add(MinimumLength);
			w.Values.Add(MaximumLength);
			w.Values.Add(Description);
			w.Values.Add(NoteIdentificationNumber);
			w.Values.Add(DataElementReferenceNumber1);
			w.Values.Add(CodeListReference);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// Elements past position 8 are ignored. Properties whose positions are absent keep
			// whatever value they held before.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						MaintenanceOperationCode = GetValue(element);
						break;
					case 1:
						DataElementReferenceNumber = GetValue(element);
						break;
					case 2:
						DataElementType = GetValue(element);
						break;
					case 3:
						MinimumLength = GetValue(element);
						break;
					case 4:
						MaximumLength = GetValue(element);
						break;
					case 5:
						Description = GetValue(element);
						break;
					case 6:
						NoteIdentificationNumber = GetValue(element);
						break;
					case 7:
						DataElementReferenceNumber1 = GetValue(element);
						break;
					case 8:
						CodeListReference = GetValue(element);
						break;
				}
			}
		}
	}
}
