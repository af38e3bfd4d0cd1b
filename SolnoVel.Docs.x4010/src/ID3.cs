
/*
 * Maps the ID3 segment's twenty-one string properties to and from the shared segment format by
 * position. Write adds the tag and values in declaration order between base.Write and
 * WriteToBuffer. Load assigns element indexes 0 to 20 to the same properties. Several names repeat
 * with numeric suffixes, so the order in both methods is what keeps each value on the right
 * property.
 */
namespace SolnoVel.Docs.x4010
{
	public class ID3 : DocumentSegment
	{
		#region Constructors...
		public ID3()
		{
			// Must match the literal tag added in Write.
			base.Name = @"ID3";
		}
		#endregion

		#region Declarations...
		public string UPCCaseCode {get;set;}

		public string ProductServiceIDQualifier {get;set;}

		public string ProductServiceID {get;set;}

		public string Pack {get;set;}

		public string InnerPack {get;set;}

		/// <summary>
		/// Starts the first dimension group: Height, Width and ItemDepth at elements 5 to 7, with
		/// their unit code at 8. The suffixed group Height1, Width1 and ItemDepth1 sits at 14 to
		/// 16, with UnitOrBasisForMeasurementCode3 at 17.
		/// </summary>
		public string Height {get;set;}

		public string Width {get;set;}

		public string ItemDepth {get;set;}

		public string UnitOrBasisForMeasurementCode {get;set;}

		/// <summary>
		/// Element 9, followed by its unit code UnitOrBasisForMeasurementCode1 at 10. Volume and
		/// UnitOrBasisForMeasurementCode2 follow at 11 and 12.
		/// </summary>
		public string Weight {get;set;}

		public string UnitOrBasisForMeasurementCode1 {get;set;}

		public string Volume {get;set;}

		public string UnitOrBasisForMeasurementCode2 {get;set;}

		/// <summary>
		/// Element 13, between the two dimension groups. Moving it in one method only would shift
		/// seven later values on a round trip.
		/// </summary>
		public string TrayCount {get;set;}

		public string Height1 {get;set;}

		public string Width1 {get;set;}

		public string ItemDepth1 {get;set;}

		public string UnitOrBasisForMeasurementCode3 {get;set;}

		public string NestingCode {get;set;}

		public string Nesting {get;set;}

		public string UnitOrBasisForMeasurementCode4 {get;set;}

		#endregion

		#region Write Function
		/// <summary>
		/// Each value's position after the tag equals its Load case number plus one. For example,
		/// TrayCount is the fourteenth value and case 13.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("ID3");
			w.Values.Add(this.UPCCaseCode);
			w.Values.Add(this.ProductServiceIDQualifier);
			w.Values.Add(this.ProductServiceID);
			w.Values.Add(this.Pack);
			w.Values.Add(this.InnerPack);
			w.Values.Add(this.Height);
			w.Values.Add(this.Width);
			w.Values.Add(this.ItemDepth);
			w.Values.Add(this.UnitOrBasisForMeasurementCode);
			w.Values.Add(this.Weight);
			w.Values.Add(this.UnitOrBasisForMeasurementCode1);
			w.Values.Add(this.Volume);
			w.Values.Add(this.UnitOrBasisForMeasurementCode2);
			w.Values.Add(this.TrayCount);
			w.Values.Add(this.Height1);
			w.Values.Add(this.Width1);
			w.Values.Add(this.ItemDepth1);
			w.Values.Add(this.UnitOrBasisForMeasurementCode3);
			w.Values.Add(this.NestingCode);
			w.Values.Add(this.Nesting);
			w.Values.Add(this.UnitOrBasisForMeasurementCode4);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// The switch ends at case 20, NestingCode and Nesting at 18 and 19, then
			// UnitOrBasisForMeasurementCode4. Extra elements are ignored, and missing ones leave
			// earlier values in place.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.UPCCaseCode = base.GetValue(element);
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
						this.Pack = base.GetValue(element);
						break;
					}
					
					case 4:
					{
						this.InnerPack = base.GetValue(element);
						break;
					}
					
					case 5:
					{
						this.Height = base.GetValue(element);
						break;
					}
					
					case 6:
					{
						this.Width = base.GetValue(element);
						break;
					}
					
					case 7:
					{
						this.ItemDepth = base.GetValue(element);
						break;
					}
					
					case 8:
					{
						this.UnitOrBasisForMeasurementCode = base.GetValue(element);
						break;
					}
					
					case 9:
					{
						this.Weight = base.GetValue(element);
						break;
					}
					
					case 10:
					{
						this.UnitOrBasisForMeasurementCode1 = base.GetValue(element);
						break;
					}
					
					case 11:
					{
						this.Volume = base.GetValue(element);
						break;
					}
					
					case 12:
					{
						this.UnitOrBasisForMeasurementCode2 = base.GetValue(element);
						break;
					}
					
					case 13:
					{
						this.TrayCount = base.GetValue(element);
						break;
					}
					
					case 14:
					{
						this.Height1 = base.GetValue(element);
						break;
					}
					
					case 15:
					{
						this.Width1 = base.GetValue(element);
						break;
					}
					
					case 16:
					{
						this.ItemDepth1 = base.GetValue(element);
						break;
					}
					
					case 17:
					{
						this.UnitOrBasisForMeasurementCode3 = base.GetValue(element);
						break;
					}
					
					case 18:
					{
						this.NestingCode = base.GetValue(element);
						break;
					}
					
					case 19:
					{
						this.Nesting = base.GetValue(element);
						break;
					}
					
					case 20:
					{
						// The last mapped index. A field added after it must also go after
						// UnitOrBasisForMeasurementCode4 in Write.
						this.UnitOrBasisForMeasurementCode4 = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
