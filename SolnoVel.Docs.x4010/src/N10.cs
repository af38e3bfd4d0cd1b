using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N10 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N10()
		{
			// Must equal the tag literal added in Write.
			this.Name = "N10";
		}

		/// <summary>
		/// Commodity Weight/Pieces
		/// </summary>
		public string Quantity { get; set; }

		/// <summary>
		/// Freeform description of commodity
		/// </summary>
		public string FreeformDescription { get; set; }

		/// <summary>
		/// Freight marks and numbers
		/// </summary>
		public string MarksAndNumbers { get; set; }

		/// <summary>
		/// Code specifying the length of Commodity Code (208)
		/// </summary>
		public string CommodityCodeQualifier { get; set; }

		/// <summary>
		/// Code defining the commodity being shipped or received
		/// </summary>
		public string CommodityCode { get; set; }

		/// <summary>
		/// Customs Carrier Value
		/// </summary>
		public string CustomsShipmentValue { get; set; }

		/// <summary>
		/// Code describing mass measurements which are alphabetical in nature
		/// </summary>
		public string WeightUnitCode { get; set; }

		/// <summary>
		/// Commodity Weight
		/// </summary>
		public string Weight { get; set; }

		/// <summary>
		/// Reference Identification
		/// </summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// Commodity Piece(s) Count
		/// </summary>
		public string ManifestUnitCode { get; set; }

		/// <summary>
		/// Code Identifying the country in which components were produced or crude materials mined or harvested.
		/// </summary>
		public string CountryCode { get; set; }

		/// <summary>
		/// Code identifying the national origin of edible fish or shellfish
		/// </summary>
		public string CountryCode1 { get; set; }

		/// <summary>
		/// C/L - Currency
		/// </summary>
		public string CurrencyCode { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base runs before the tag is queued.
			base.Write(w);
			w.Values.Add("N10");
			// Thirteen values follow the tag; their order must match cases 0 to 12 in Load
			// exactly.
			w.Values.Add(Quantity);
			w.Values.Add(FreeformDescription);
			w.Values.Add(MarksAndNumbers);
			w.Values.Add(CommodityCodeQualifier);
			w.Values.Add(CommodityCode);
			w.Values.Add(CustomsShipmentValue);
			w.Values.Add(WeightUnitCode);
			w.Values.Add(Weight);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(ManifestUnitCode);
			// The two country codes sit at adjacent positions, so swapping them here would not be
			// caught and would mislabel the data.
			w.Values.Add(CountryCode);
			w.Values.Add(CountryCode1);
			w.Values.Add(CurrencyCode);
			// Writes only after every value has been queued.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// A segment with fewer elements leaves the later properties as they were before the
			// call.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Indexes of 13 or more match no case and are dropped.
				switch (i)
				{
					case 0:
						this.Quantity = base.GetValue(element);
						break;
					case 1:
						this.FreeformDescription = base.GetValue(element);
						break;
					case 2:
						this.MarksAndNumbers = base.GetValue(element);
						break;
					case 3:
						this.CommodityCodeQualifier = base.GetValue(element);
						break;
					case 4:
						this.CommodityCode = base.GetValue(element);
						break;
					case 5:
						this.CustomsShipmentValue = base.GetValue(element);
						break;
					case 6:
						this.WeightUnitCode = base.GetValue(element);
						break;
					case 7:
						this.Weight = base.GetValue(element);
						break;
					case 8:
						this.ReferenceIdentification = base.GetValue(element);
						break;
					case 9:
						this.ManifestUnitCode = base.GetValue(element);
						break;
					case 10:
						// Position 10 feeds CountryCode and position 11 feeds CountryCode1.
						this.CountryCode = base.GetValue(element);
						break;
					case 11:
						this.CountryCode1 = base.GetValue(element);
						break;
					case 12:
						this.CurrencyCode = base.GetValue(element);
						break;
				}
			}
		}

		}
}
