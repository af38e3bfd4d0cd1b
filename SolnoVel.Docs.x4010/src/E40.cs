/*
 * Carries the E40 segment's four values. Write queues the tag and the values in order, and Load
 * assigns parsed elements to properties by position 0 to 3.
 */
namespace SolnoVel.Docs.x4010
{
	public class E40 : DocumentSegment
	{
		public E40()
		{
			Name = "E40";
		}
		
		public string MaintenanceOperationCode {get;set;}
		public string NoteIdentificationNumber {get;set;}
		public string ElectronicFormNoteReferenceCode {get;set;}
		public string AssignedIdentification {get;set;}
		public override void Write(WriteArguments w)
		{
			// The base class runs first, then the tag and the four values are queued.
			// WriteToBuffer is called only after every value has been added.
			base.Write(w);
			w.Values.Add("E40");
			w.Values.Add(MaintenanceOperationCode);
			w.Values.Add(NoteIdentificationNumber);
			w.Values.Add(ElectronicFormNoteReferenceCode);
			w.Values.Add(AssignedIdentification);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						MaintenanceOperationCode = GetValue(element);
						break;
					case 1:
						NoteIdentificationNumber = GetValue(element);
						break;
					case 2:
						ElectronicFormNoteReferenceCode = GetValue(element);
						break;
					case 3:
						AssignedIdentification = GetValue(element);
						break;
				}
			}
		}
	}
}
