using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class MTX : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public MTX()
		{
			// Must stay equal to the tag literal written first in Write.
			this.Name = "MTX";
		}

		/// <summary>
		/// Code identifying the note
		/// </summary>
		public string NoteReferenceCode { get; set; }

		/// <summary>
		/// For GSA F-1993 (Household Goods Invoice/Freight Bill) shipments - A lading line reading 30 characters descriptive text
		/// commodity description. If used, the "L" carrier code package identification must also be present.
		/// FAK (Freight all kinds) and CFC (container freight station cargo) freight must be described if present
		/// For all other - General instruction, remarks, or other information
		/// </summary>
		public string MessageText { get; set; }

		/// <summary>
		/// For GSA F-1993 (Household Goods Invoice/Freight Bill) shipments - A lading line reading 30 characters descriptive text
		/// commodity description. If used, the "L" carrier code package identification must also be present.
		/// FAK (Freight all kinds) and CFC (container freight station cargo) freight must be described if present
		/// For all other - General instruction, remarks, or other information
		/// </summary>
		public string MessageText1 { get; set; }

		/// <summary>
		/// Code identifying type of carriage control
		/// </summary>
		public string PrinterCarriageControlCode { get; set; }

		public override void Write(WriteArguments w)
		{
			// Runs before the tag, so whatever the base adds comes first.
			base.Write(w);
			w.Values.Add("MTX");
			w.Values.Add(NoteReferenceCode);
			// The two message text properties are written back to back as separate elements, in
			// the same order Load reads them.
			w.Values.Add(MessageText);
			w.Values.Add(MessageText1);
			w.Values.Add(PrinterCarriageControlCode);
			// The buffer write comes last, after all four values are in the list.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// A short segment leaves the later properties untouched rather than clearing them.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Elements past index 3 are ignored.
				switch (i)
				{
					case 0:
						this.NoteReferenceCode = base.GetValue(element);
						break;
					case 1:
						this.MessageText = base.GetValue(element);
						break;
					case 2:
						this.MessageText1 = base.GetValue(element);
						break;
					case 3:
						this.PrinterCarriageControlCode = base.GetValue(element);
						break;
				}
			}
		}

		}
}
