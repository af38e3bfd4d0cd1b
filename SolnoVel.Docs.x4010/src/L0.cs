/*
 * Maps one L0 segment between its positional element list and fifteen named string properties.
 * Write appends the literal tag and then every property, in declaration order, to w.Values between
 * base.Write and base.WriteToBuffer. Load reads elements back by index into the same properties.
 * The Write order and the Load case numbers must stay aligned, since position alone identifies
 * each field.
 */
namespace SolnoVel.Docs.x4010
{
	public class L0 : DocumentSegment
	{
		public L0() : base()
		{
			// Name is set to the same literal that Write puts first in w.Values.
			this.Name = "L0";
		}


		public string LadingLineItemNumber { get; set; }
		public string BilledRatedasQuantity { get; set; }
		public string BilledRatedasQualifier { get; set; }
		public string Weight { get; set; }
		public string WeightQualifier { get; set; }
		public string Volume { get; set; }
		public string VolumeUnitQualifier { get; set; }
		public string LadingQuantity { get; set; }
		public string PackagingFormCode { get; set; }
		public string DunnageDescription { get; set; }
		public string WeightUnitCode { get; set; }
		public string TypeOfServiceCode { get; set; }
		public string Quantity { get; set; }
		public string PackagingFormCode1 { get; set; }
		public string YesNoConditionOrResponseCode { get; set; }
		

		public override void Write( WriteArguments w )
		{
			// The base hooks bracket the additions: base.Write runs before the tag, and
			// base.WriteToBuffer runs after the last property.
			base.Write( w );
			w.Values.Add( "L0" );
			// Properties are added with no check for null, so each keeps a fixed slot: the n-th
			// property after the tag is always value n.
			w.Values.Add( LadingLineItemNumber );
			w.Values.Add( BilledRatedasQuantity );
			w.Values.Add( BilledRatedasQualifier );
			w.Values.Add( Weight );
			w.Values.Add( WeightQualifier );
			w.Values.Add( Volume );
			w.Values.Add( VolumeUnitQualifier );
			w.Values.Add( LadingQuantity );
			w.Values.Add( PackagingFormCode );
			w.Values.Add( DunnageDescription );
			w.Values.Add( WeightUnitCode );
			w.Values.Add( TypeOfServiceCode );
			w.Values.Add( Quantity );
			w.Values.Add( PackagingFormCode1 );
			w.Values.Add( YesNoConditionOrResponseCode );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// Index 0 is LadingLineItemNumber, not the tag, which matches the first position
				// after the tag in Write. Elements past index 14 have no case and are dropped.
				// With only 3 elements, indices 0–2 are set and the other twelve properties keep
				// whatever they held before.
				switch( i )
				{
					case 0:
						this.LadingLineItemNumber = base.GetValue( element );
						break;
					case 1:
						this.BilledRatedasQuantity = base.GetValue( element );
						break;
					case 2:
						this.BilledRatedasQualifier = base.GetValue( element );
						break;
					case 3:
						this.Weight = base.GetValue( element );
						break;
					case 4:
						this.WeightQualifier = base.GetValue( element );
						break;
					case 5:
						this.Volume = base.GetValue( element );
						break;
					case 6:
						this.VolumeUnitQualifier = base.GetValue( element );
						break;
					case 7:
						this.LadingQuantity = base.GetValue( element );
						break;
					case 8:
						this.PackagingFormCode = base.GetValue( element );
						break;
					case 9:
						this.DunnageDescription = base.GetValue( element );
						break;
					case 10:
						this.WeightUnitCode = base.GetValue( element );
						break;
					case 11:
						this.TypeOfServiceCode = base.GetValue( element );
						break;
					case 12:
						this.Quantity = base.GetValue( element );
						break;
					case 13:
						// PackagingFormCode1 is a second packaging form code. Only its position,
						// 13, separates it from PackagingFormCode at index 8.
						this.PackagingFormCode1 = base.GetValue( element );
						break;
					case 14:
						this.YesNoConditionOrResponseCode = base.GetValue( element );
						break;
				}
			}
		}
	}
}
