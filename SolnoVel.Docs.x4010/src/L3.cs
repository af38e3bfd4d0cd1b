/*
 * Maps an L3 segment between its ordered elements and fifteen string properties. Write adds the
 * tag and then each property, in declaration order, between the base write hooks. Load assigns
 * each element to the property at its index. The Write list and the Load cases encode the same
 * positions, so inserting or reordering a property needs the same change in both.
 */
namespace SolnoVel.Docs.x4010
{
	public class L3 : DocumentSegment
	{
		public L3() : base()
		{
			this.Name = "L3";
		}


		public string Weight { get; set; }
		public string WeightQualifier { get; set; }
		public string FreightRate { get; set; }
		public string RateValueQualifier { get; set; }
		public string Charge { get; set; }
		public string Advances { get; set; }
		public string PrepaidAmount { get; set; }
		public string SpecialChargeOrAllowanceCode { get; set; }
		public string Volume { get; set; }
		public string VolumeUnitQualifier { get; set; }
		public string LadingQuantity { get; set; }
		public string WeightUnitCode { get; set; }
		public string TariffNumber { get; set; }
		public string DeclaredValue { get; set; }
		/// <summary>
		/// RateValueQualifier1 is the second rate value qualifier and comes last, at index 14;
		/// RateValueQualifier sits at index 3.
		/// </summary>
		public string RateValueQualifier1 { get; set; }
		

		public override void Write( WriteArguments w )
		{
			// base.Write runs before the tag, and WriteToBuffer runs only after all fifteen
			// properties have been added.
			base.Write( w );
			w.Values.Add( "L3" );
			w.Values.Add( Weight );
			w.Values.Add( WeightQualifier );
			w.Values.Add( FreightRate );
			w.Values.Add( RateValueQualifier );
			w.Values.Add( Charge );
			w.Values.Add( Advances );
			w.Values.Add( PrepaidAmount );
			w.Values.Add( SpecialChargeOrAllowanceCode );
			w.Values.Add( Volume );
			w.Values.Add( VolumeUnitQualifier );
			w.Values.Add( LadingQuantity );
			w.Values.Add( WeightUnitCode );
			w.Values.Add( TariffNumber );
			w.Values.Add( DeclaredValue );
			w.Values.Add( RateValueQualifier1 );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// Index 0 is Weight, the first value after the tag. With 4 elements, Weight
				// through RateValueQualifier are set and the other eleven properties are not
				// touched. Indices from 15 up have no case.
				switch( i )
				{
					case 0:
						this.Weight = base.GetValue( element );
						break;
					case 1:
						this.WeightQualifier = base.GetValue( element );
						break;
					case 2:
						this.FreightRate = base.GetValue( element );
						break;
					case 3:
						this.RateValueQualifier = base.GetValue( element );
						break;
					case 4:
						this.Charge = base.GetValue( element );
						break;
					case 5:
						this.Advances = base.GetValue( element );
						break;
					case 6:
						this.PrepaidAmount = base.GetValue( element );
						break;
					case 7:
						this.SpecialChargeOrAllowanceCode = base.GetValue( element );
						break;
					case 8:
						this.Volume = base.GetValue( element );
						break;
					case 9:
						this.VolumeUnitQualifier = base.GetValue( element );
						break;
					case 10:
						this.LadingQuantity = base.GetValue( element );
						break;
					case 11:
						this.WeightUnitCode = base.GetValue( element );
						break;
					case 12:
						this.TariffNumber = base.GetValue( element );
						break;
					case 13:
						this.DeclaredValue = base.GetValue( element );
						break;
					case 14:
						this.RateValueQualifier1 = base.GetValue( element );
						break;
				}
			}
		}
	}
}
