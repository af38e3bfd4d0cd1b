
/*
 * Maps the ID1 segment's thirty-four string properties to and from the shared segment format.
 * Write adds the tag and every property between base.Write and WriteToBuffer. Load assigns each
 * parsed element to a property by its index, from 0 to 33. Numeric suffixes on the repeated names
 * count repeats, not positions. That makes the element order, kept identical in the Write list and
 * the Load cases, the only reliable map of a value to its property.
 */
namespace SolnoVel.Docs.x4010
{
	public class ID1 : DocumentSegment
	{
		#region Constructors...
		public ID1()
		{
			// Write uses its own literal tag, so this value and that literal must match.
			base.Name = @"ID1";
		}
		#endregion

		#region Declarations...
		/// <summary>
		/// Element 0. The property list below is in element order, and the Load cases follow the
		/// same order.
		/// </summary>
		public string UPCEANConsumerPackageCode {get;set;}

		public string ProductServiceIDQualifier {get;set;}

		public string ProductServiceID {get;set;}

		public string FreeformDescription {get;set;}

		public string Size {get;set;}

		/// <summary>
		/// This is element 5. The unit code fields are spread across the segment at elements 5, 9,
		/// 11, 15, 22 and 24, each following the measurement or code it belongs with by position.
		/// </summary>
		public string UnitOrBasisForMeasurementCode {get;set;}

		public string Height {get;set;}

		public string Width {get;set;}

		public string ItemDepth {get;set;}

		/// <summary>
		/// The suffix is not the index. UnitOrBasisForMeasurementCode1 is element 9, after Height,
		/// Width and ItemDepth at 6 to 8.
		/// </summary>
		public string UnitOrBasisForMeasurementCode1 {get;set;}

		public string Weight {get;set;}

		public string UnitOrBasisForMeasurementCode2 {get;set;}

		public string CategoryReferenceCode {get;set;}

		public string Category {get;set;}

		public string Subcategory {get;set;}

		public string UnitOrBasisForMeasurementCode3 {get;set;}

		public string Pack {get;set;}

		public string InnerPack {get;set;}

		public string DateQualifier {get;set;}

		public string Date {get;set;}

		public string NestingCode {get;set;}

		public string Nesting {get;set;}

		public string UnitOrBasisForMeasurementCode4 {get;set;}

		public string PegCode {get;set;}

		public string UnitOrBasisForMeasurementCode5 {get;set;}

		/// <summary>
		/// Starts the first of three repeated groups of ReferenceIdentification, XPeg and YPeg, at
		/// elements 25 to 27. The groups with suffixes 1 and 2 follow at 28 to 30 and 31 to 33.
		/// </summary>
		public string ReferenceIdentification {get;set;}

		public string XPeg {get;set;}

		public string YPeg {get;set;}

		public string ReferenceIdentification1 {get;set;}

		public string XPeg1 {get;set;}

		public string YPeg1 {get;set;}

		public string ReferenceIdentification2 {get;set;}

		public string XPeg2 {get;set;}

		public string YPeg2 {get;set;}

		#endregion

		#region Write Function
		/// <summary>
		/// Adding or removing one line shifts every later value. For example, dropping Size would
		/// make UnitOrBasisForMeasurementCode the fifth value after the tag, which Load would then
		/// read into Size.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("ID1");
			w.Values.Add(this.UPCEANConsumerPackageCode);
			w.Values.Add(this.ProductServiceIDQualifier);
			w.Values.Add(this.ProductServiceID);
			w.Values.Add(this.FreeformDescription);
			w.Values.Add(this.Size);
			w.Values.Add(this.UnitOrBasisForMeasurementCode);
			w.Values.Add(this.Height);
			w.Values.Add(this.Width);
			w.Values.Add(this.ItemDepth);
			w.Values.Add(this.UnitOrBasisForMeasurementCode1);
			w.Values.Add(this.Weight);
			w.Values.Add(this.UnitOrBasisForMeasurementCode2);
			w.Values.Add(this.CategoryReferenceCode);
			w.Values.Add(this.Category);
			w.Values.Add(this.Subcategory);
			w.Values.Add(this.UnitOrBasisForMeasurementCode3);
			w.Values.Add(this.Pack);
			w.Values.Add(this.InnerPack);
			w.Values.Add(this.DateQualifier);
			w.Values.Add(this.Date);
			w.Values.Add(this.NestingCode);
			w.Values.Add(this.Nesting);
			w.Values.Add(this.UnitOrBasisForMeasurementCode4);
			w.Values.Add(this.PegCode);
			w.Values.Add(this.UnitOrBasisForMeasurementCode5);
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.XPeg);
			w.Values.Add(this.YPeg);
			w.Values.Add(this.ReferenceIdentification1);
			w.Values.Add(this.XPeg1);
			w.Values.Add(this.YPeg1);
			w.Values.Add(this.ReferenceIdentification2);
			w.Values.Add(this.XPeg2);
			w.Values.Add(this.YPeg2);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		/// <summary>
		/// The switch covers 0 to 33 with no default. A thirty-fifth element is ignored, and a
		/// segment that stops early, say after 20 elements, leaves indexes 20 to 33 at their
		/// previous values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.UPCEANConsumerPackageCode = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.ProductServiceIDQualifier = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.ProductServiceID = base.GetValue(element);
						break;
					}
					
					case 3:
					{
						this.FreeformDescription = base.GetValue(element);
						break;
					}
					
					case 4:
					{
						this.Size = base.GetValue(element);
						break;
					}
					
					case 5:
					{
						this.UnitOrBasisForMeasurementCode = base.GetValue(element);
						break;
					}
					
					case 6:
					{
						this.Height = base.GetValue(element);
						break;
					}
					
					case 7:
					{
						this.Width = base.GetValue(element);
						break;
					}
					
					case 8:
					{
						this.ItemDepth = base.GetValue(element);
						break;
					}
					
					case 9:
					{
						this.UnitOrBasisForMeasurementCode1 = base.GetValue(element);
						break;
					}
					
					case 10:
					{
						this.Weight = base.GetValue(element);
						break;
					}
					
					case 11:
					{
						this.UnitOrBasisForMeasurementCode2 = base.GetValue(element);
						break;
					}
					
					case 12:
					{
						this.CategoryReferenceCode = base.GetValue(element);
						break;
					}
					
					case 13:
					{
						this.Category = base.GetValue(element);
						break;
					}
					
					case 14:
					{
						this.Subcategory = base.GetValue(element);
						break;
					}
					
					case 15:
					{
						this.UnitOrBasisForMeasurementCode3 = base.GetValue(element);
						break;
					}
					
					case 16:
					{
						this.Pack = base.GetValue(element);
						break;
					}
					
					case 17:
					{
						this.InnerPack = base.GetValue(element);
						break;
					}
					
					case 18:
					{
						this.DateQualifier = base.GetValue(element);
						break;
					}
					
					case 19:
					{
						this.Date = base.GetValue(element);
						break;
					}
					
					case 20:
					{
						this.NestingCode = base.GetValue(element);
						break;
					}
					
					case 21:
					{
						this.Nesting = base.GetValue(element);
						break;
					}
					
					case 22:
					{
						this.UnitOrBasisForMeasurementCode4 = base.GetValue(element);
						break;
					}
					
					case 23:
					{
						this.PegCode = base.GetValue(element);
						break;
					}
					
					case 24:
					{
						this.UnitOrBasisForMeasurementCode5 = base.GetValue(element);
						break;
					}
					
					case 25:
					{
						this.ReferenceIdentification = base.GetValue(element);
						break;
					}
					
					case 26:
					{
						// XPeg1 and XPeg2 use cases 29 and 32. Each peg group is three consecutive
						// indexes, so a new group would start at 34.
						this.XPeg = base.GetValue(element);
						break;
					}
					
					case 27:
					{
						this.YPeg = base.GetValue(element);
						break;
					}
					
					case 28:
					{
						this.ReferenceIdentification1 = base.GetValue(element);
						break;
					}
					
					case 29:
					{
						this.XPeg1 = base.GetValue(element);
						break;
					}
					
					case 30:
					{
						this.YPeg1 = base.GetValue(element);
						break;
					}
					
					case 31:
					{
						this.ReferenceIdentification2 = base.GetValue(element);
						break;
					}
					
					case 32:
					{
						this.XPeg2 = base.GetValue(element);
						break;
					}
					
					case 33:
					{
						this.YPeg2 = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
