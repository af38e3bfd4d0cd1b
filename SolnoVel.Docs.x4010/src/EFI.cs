/*
 * Maps the fifteen-value EFI segment to string properties. Write adds the "EFI" tag and then every
 * property in declaration order, and Load assigns parsed elements to the same properties by
 * position. Because everything hinges on position, adding or reordering a property means changing
 * both Write and Load together. Several properties share a base name with numeric suffixes, and
 * each is a distinct slot.
 */
namespace SolnoVel.Docs.x4010
{
	public class EFI : DocumentSegment
	{
		public EFI()
		{
			Name = "EFI";
		}
		
		public string FreeFormMessageText {get;set;}
		public string SecurityTechniqueCode {get;set;}
		public string VersionIdentifier {get;set;}
		public string ProgramIdentifier {get;set;}
		/// <summary>
		/// VersionIdentifier is at position 2, VersionIdentifier1 at 4, VersionIdentifier2 at 6 and
		/// VersionIdentifier3 at 13.
		/// </summary>
		public string VersionIdentifier1 {get;set;}
		public string InterchangeFormat {get;set;}
		public string VersionIdentifier2 {get;set;}
		public string CompressionTechnique {get;set;}
		public string DrawingSheetSizeCode {get;set;}
		public string FileName {get;set;}
		public string BlockType {get;set;}
		/// <summary>
		/// RecordLength and BlockLength are strings like every other value here, so no numeric
		/// range is checked.
		/// </summary>
		public string RecordLength {get;set;}
		public string BlockLength {get;set;}
		public string VersionIdentifier3 {get;set;}
		public string FilterIDCode {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("EFI");
			w.Values.Add(FreeFormMessageText);
			w.Values.Add(SecurityTechniqueCode);
			w.Values.Add(VersionIdentifier);
			w.Values.Add(ProgramIdentifier);
			w.Values.Add(VersionIdentifier1);
			w.Values.Add(InterchangeFormat);
			w.Values.Add(VersionIdentifier2);
			w.Values.Add(CompressionTechnique);
			w.Values.Add(DrawingSheetSizeCode);
			w.Values.Add(FileName);
			w.Values.Add(BlockType);
			w.Values.Add(RecordLength);
			w.Values.Add(BlockLength);
			w.Values.Add(VersionIdentifier3);
			w.Values.Add(FilterIDCode);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// With fifteen mapped positions, a segment of ten elements fills FreeFormMessageText
			// through FileName and leaves BlockType onward untouched.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						FreeFormMessageText = GetValue(element);
						break;
					case 1:
						SecurityTechniqueCode = GetValue(element);
						break;
					case 2:
						VersionIdentifier = GetValue(element);
						break;
					case 3:
						ProgramIdentifier = GetValue(element);
						break;
					case 4:
						VersionIdentifier1 = GetValue(element);
						break;
					case 5:
						InterchangeFormat = GetValue(element);
						break;
					case 6:
						VersionIdentifier2 = GetValue(element);
						break;
					case 7:
						CompressionTechnique = GetValue(element);
						break;
					case 8:
						DrawingSheetSizeCode = GetValue(element);
						break;
					case 9:
						FileName = GetValue(element);
						break;
					case 10:
						BlockType = GetValue(element);
						break;
					case 11:
						RecordLength = GetValue(element);
						break;
					case 12:
						BlockLength = GetValue(element);
						break;
					case 13:
						VersionIdentifier3 = GetValue(element);
						break;
					case 14:
						FilterIDCode = GetValue(element);
						break;
				}
			}
		}
	}
}
