using System.Linq;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
	/// </summary>
	public class N5 : DocumentSegment
	{
		/// <summary>
		/// This transaction set is for the U.S. Freight Claims and Audit Sub Committee. It will be used by all of the United States transportation industry (railroads, motor carriers, parcel, etc.)
		/// </summary>
		public N5()
		{
			// Must match the tag literal in Write.
			this.Name = "N5";
		}

		/// <summary>
		/// Equipment or body length, exterior
		/// </summary>
		public string EquipmentLength { get; set; }

		/// <summary>
		/// Load Capacity, exterior equipment or body
		/// </summary>
		public string WeightCapacity { get; set; }

		/// <summary>
		/// Interior Equipment Cubic Capacity
		/// </summary>
		public string CubicCapacity { get; set; }

		/// <summary>
		/// D - Dump Truck
		/// P - Tank/Liquid
		/// TL - Tank/Liquid; non hazardous
		/// T - Trailer
		/// TA - Truck, auto
		/// TB - Truck, boat
		/// </summary>
		public string CarTypeCode { get; set; }

		/// <summary>
		/// This data element specifies the unit of measurement of the and is a required data element when reporting an equipment height or width in the ASC X12 N5 segment (Equipment width (07)). Use: required when a height or width data element is reported.
		///
		/// 016 - Centimeter
		/// 090 - Foot
		/// 091 - Inch
		/// 816 - Meter
		/// </summary>
		public string MetricQualifier { get; set; }

		/// <summary>
		/// Interior Equipment Height
		/// </summary>
		public string Height { get; set; }

		/// <summary>
		/// Percentage of equipment backled with freight
		/// </summary>
		public string LadingPercentage { get; set; }

		/// <summary>
		/// Code specifying percentage that is backloaded
		/// </summary>
		public string LadingPercentQualifier { get; set; }

		/// <summary>
		/// Code identifying the type of reefer equipment
		/// </summary>
		public string EquipmentDescriptionCode { get; set; }

		public override void Write(WriteArguments w)
		{
			// The base call comes before the tag.
			base.Write(w);
			w.Values.Add("N5");
			// Nine values follow the tag in a fixed order that matches cases 0 to 8 in Load.
			w.Values.Add(EquipmentLength);
			w.Values.Add(WeightCapacity);
			w.Values.Add(CubicCapacity);
			w.Values.Add(CarTypeCode);
			// MetricQualifier is written just before Height; per its own description it gives the
			// unit for a reported height or width.
			w.Values.Add(MetricQualifier);
			w.Values.Add(Height);
			w.Values.Add(LadingPercentage);
			w.Values.Add(LadingPercentQualifier);
			w.Values.Add(EquipmentDescriptionCode);
			// The buffer write runs only after all nine values are queued.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads values from a segment
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			// A short segment leaves the later properties unchanged instead of clearing them.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				// Elements past index 8 are ignored.
				switch (i)
				{
					case 0:
						this.EquipmentLength = base.GetValue(element);
						break;
					case 1:
						this.WeightCapacity = base.GetValue(element);
						break;
					case 2:
						this.CubicCapacity = base.GetValue(element);
						break;
					case 3:
						this.CarTypeCode = base.GetValue(element);
						break;
					case 4:
						this.MetricQualifier = base.GetValue(element);
						break;
					case 5:
						this.Height = base.GetValue(element);
						break;
					case 6:
						this.LadingPercentage = base.GetValue(element);
						break;
					case 7:
						this.LadingPercentQualifier = base.GetValue(element);
						break;
					case 8:
						this.EquipmentDescriptionCode = base.GetValue(element);
						break;
				}
			}
		}

		}
}
