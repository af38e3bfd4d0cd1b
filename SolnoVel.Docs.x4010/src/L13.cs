/*
 * Maps an L13 segment between its element list and sixteen string properties, several of which
 * repeat a field kind under a "1" suffix. Write sends the tag and every property, in declaration
 * order, between base.Write and base.WriteToBuffer. Load sets the properties by element index.
 * Position is the only link between a value and its property, so the two lists must keep the same
 * order.
 */
namespace SolnoVel.Docs.x4010
{
	public class L13 : DocumentSegment
	{
		public L13() : base()
		{
			this.Name = "L13";
		}


		public string CommodityCodeQualifier { get; set; }
		public string CommodityCode { get; set; }
		public string UnitOrBasisForMeasurementCode { get; set; }
		public string Quantity { get; set; }
		public string AmountQualifierCode { get; set; }
		public string MonetaryAmount { get; set; }
		public string AssignedNumber { get; set; }
		/// <summary>
		/// UnitOrBasisForMeasurementCode1 and Quantity1 sit at positions 7 and 8, after
		/// AssignedNumber. Only that placement keeps them apart from the unsuffixed pair at
		/// positions 2 and 3.
		/// </summary>
		public string UnitOrBasisForMeasurementCode1 { get; set; }
		public string Quantity1 { get; set; }
		public string WeightUnitCode { get; set; }
		public string Weight { get; set; }
		public string FreeformDescription { get; set; }
		public string ExportExceptionCode { get; set; }
		public string ActionCode { get; set; }
		public string HMFExemptionCode { get; set; }
		public string Amount { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L13" );
			// Null values are added like any other, which keeps Amount at the 16th position after
			// the tag.
			w.Values.Add( CommodityCodeQualifier );
			w.Values.Add( CommodityCode );
			w.Values.Add( UnitOrBasisForMeasurementCode );
			w.Values.Add( Quantity );
			w.Values.Add( AmountQualifierCode );
			w.Values.Add( MonetaryAmount );
			w.Values.Add( AssignedNumber );
			w.Values.Add( UnitOrBasisForMeasurementCode1 );
			w.Values.Add( Quantity1 );
			w.Values.Add( WeightUnitCode );
			w.Values.Add( Weight );
			w.Values.Add( FreeformDescription );
			w.Values.Add( ExportExceptionCode );
			w.Values.Add( ActionCode );
			w.Values.Add( HMFExemptionCode );
			w.Values.Add( Amount );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// Example: an element list of 11 entries sets CommodityCodeQualifier through
				// Weight (indices 0–10) and leaves FreeformDescription onward as they were. Any
				// index past 15 falls through with no assignment.
				switch( i )
				{
					case 0:
						this.CommodityCodeQualifier = base.GetValue( element );
						break;
					case 1:
						this.CommodityCode = base.GetValue( element );
						break;
					case 2:
						this.UnitOrBasisForMeasurementCode = base.GetValue( element );
						break;
					case 3:
						this.Quantity = base.GetValue( element );
						break;
					case 4:
						this.AmountQualifierCode = base.GetValue( element );
						break;
					case 5:
						this.MonetaryAmount = base.GetValue( element );
						break;
					case 6:
						this.AssignedNumber = base.GetValue( element );
						break;
					case 7:
						this.UnitOrBasisForMeasurementCode1 = base.GetValue( element );
						break;
					case 8:
						this.Quantity1 = base.GetValue( element );
						break;
					case 9:
						this.WeightUnitCode = base.GetValue( element );
						break;
					case 10:
						this.Weight = base.GetValue( element );
						break;
					case 11:
						this.FreeformDescription = base.GetValue( element );
						break;
					case 12:
						this.ExportExceptionCode = base.GetValue( element );
						break;
					case 13:
						this.ActionCode = base.GetValue( element );
						break;
					case 14:
						this.HMFExemptionCode = base.GetValue( element );
						break;
					case 15:
						this.Amount = base.GetValue( element );
						break;
				}
			}
		}
	}
}
