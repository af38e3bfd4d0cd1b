using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N7B : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N7B()
		{
			// Must match the tag literal in Write.
			this.Name = "N7B";
		}

		/// <summary>
		/// This data element indentifies the numbers of tank or process compartments on a train, barge or tank trailer
		///
		/// 0 - Unspecified
		/// 1 - One
		/// 2 - Two
		/// 3 - Three
		/// 4 - More than 4
		/// </summary>
		public string NumberOfTankCompartments { get; set; }

		/// <summary>
		/// This data element indentifies the location of loading or unloading of a tank trailer, barge, or tank trailer
		///
		/// TR - Tank both ends and top
		/// TP - Top
		/// TE - Both ends
		/// </summary>
		public string LoadingOrDischargeLocationCode { get; set; }

		/// <summary>
		/// This data element indentifies the tank material of the carriage
		///
		/// 301 - Alumumum
		/// 518 - Carbon Steel
		/// 841 - Rubber
		/// 712 - High Density Polyethylene
		/// 851 - Stainless Steel
		/// 850 - Stainless Steel 304 Inner Cladding
		/// </summary>
		public string VesselMaterialCode { get; set; }

		/// <summary>
		/// This data element indentifies the gasket type of the carriage
		/// </summary>
		public string GasketTypeCode { get; set; }

		/// <summary>
		/// This data element indentifies the trailer lining type of the carriage
		/// </summary>
		public string TrailerLiningTypeCode { get; set; }

		/// <summary>
		/// Written and read as the sixth element, after the lining type code.
		/// </summary>
		public string ReferenceIdentification { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base runs before the tag.
			base.Write(w);
			w.Values.Add("N7B");
			// The six values follow the tag in the same order as cases 0 to 5.
			w.Values.Add(NumberOfTankCompartments);
			w.Values.Add(LoadingOrDischargeLocationCode);
			w.Values.Add(VesselMaterialCode);
			w.Values.Add(GasketTypeCode);
			w.Values.Add(TrailerLiningTypeCode);
			w.Values.Add(ReferenceIdentification);
			// Writes after all six values are queued.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// A short segment leaves the later properties untouched.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Indexes above 5 are dropped.
				switch (i)
				{
					case 0:
						this.NumberOfTankCompartments = base.GetValue(element);
						break;
					case 1:
						this.LoadingOrDischargeLocationCode = base.GetValue(element);
						break;
					case 2:
						this.VesselMaterialCode = base.GetValue(element);
						break;
					case 3:
						this.GasketTypeCode = base.GetValue(element);
						break;
					case 4:
						this.TrailerLiningTypeCode = base.GetValue(element);
						break;
					case 5:
						this.ReferenceIdentification = base.GetValue(element);
						break;
				}
			}
		}

		}
}
