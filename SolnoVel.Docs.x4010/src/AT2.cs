/*
 * Represents a ten-field segment of lading quantity, packaging, weight and classification values,
 * all kept as strings. Load maps element indexes 0 to 9 onto the properties, and Write lists them
 * after the tag in the same order.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class AT2 : DocumentSegment
	{
		public AT2()
		{
			this.Name = "AT2";
		}

		public String LadingQuantity { get; set; }
		public String PackagingFormCode { get; set; }
		public String WeightQualifier { get; set; }
		public String WeightUnitCode { get; set; }
		public String Weight { get; set; }
		/// <summary>
		/// The 1-suffixed properties are a second quantity and packaging pair at indexes 5 and 6,
		/// separate from the pair at indexes 0 and 1.
		/// </summary>
		public String LadingQuantity1 { get; set; }
		public String PackagingFormCode1 { get; set; }
		public String YesNoConditionOrResponseCode { get; set; }
		public String CommodityCode { get; set; }
		public String FreightClassCode { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("AT2");
			w.Values.Add(this.LadingQuantity);
			w.Values.Add(this.PackagingFormCode);
			w.Values.Add(this.WeightQualifier);
			w.Values.Add(this.WeightUnitCode);
			w.Values.Add(this.Weight);
			w.Values.Add(this.LadingQuantity1);
			w.Values.Add(this.PackagingFormCode1);
			w.Values.Add(this.YesNoConditionOrResponseCode);
			w.Values.Add(this.CommodityCode);
			w.Values.Add(this.FreightClassCode);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			// An empty element list leaves every property untouched, so a reused instance keeps
			// the values from an earlier load.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						this.LadingQuantity = this.GetValue(element);
						break;
					case 1:
						this.PackagingFormCode = this.GetValue(element);
						break;
					case 2:
						this.WeightQualifier = this.GetValue(element);
						break;
					case 3:
						this.WeightUnitCode = this.GetValue(element);
						break;
					case 4:
						this.Weight = this.GetValue(element);
						break;
					case 5:
						this.LadingQuantity1 = this.GetValue(element);
						break;
					case 6:
						this.PackagingFormCode1 = this.GetValue(element);
						break;
					case 7:
						this.YesNoConditionOrResponseCode = this.GetValue(element);
						break;
					case 8:
						this.CommodityCode = this.GetValue(element);
						break;
					case 9:
						this.FreightClassCode = this.GetValue(element);
						break;
				}
			}
		}

	}
}
