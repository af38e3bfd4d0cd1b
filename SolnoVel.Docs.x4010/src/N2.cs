using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N2 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N2()
		{
			// Must match the tag literal in Write.
			this.Name = "N2";
		}

		/// <summary>
		/// Free-form name
		/// </summary>
		public string Name1 { get; set; }

		/// <summary>
		/// Free-form name
		/// </summary>
		public string Name2 { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base call comes before the tag.
			base.Write(w);
			w.Values.Add("N2");
			// Name1 and Name2 are written in the order Load reads them.
			w.Values.Add(Name1);
			w.Values.Add(Name2);
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// If only one element is present, Name2 keeps its previous value.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Elements after the second are ignored.
				switch (i)
				{
					case 0:
						this.Name1 = base.GetValue(element);
						break;
					case 1:
						this.Name2 = base.GetValue(element);
						break;
				}
			}
		}

		}
}
