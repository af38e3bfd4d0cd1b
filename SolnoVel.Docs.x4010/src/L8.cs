/*
 * Maps an L8 segment between its ordered elements and eleven string properties. Write adds the tag
 * and each property in declaration order, bracketed by the base write hooks. Load assigns elements
 * by index to the same properties, so the two orders must match.
 */
namespace SolnoVel.Docs.x4010
{
	public class L8 : DocumentSegment
	{
		public L8() : base()
		{
			this.Name = "L8";
		}


		public string BilledRatedasQuantity { get; set; }
		public string BilledRatedasQualifier { get; set; }
		public string Weight { get; set; }
		/// <summary>
		/// Here WeightUnitCode comes before WeightQualifier (indices 3 and 4). L0 puts
		/// WeightQualifier at index 4 and WeightUnitCode at index 10, so copying field order from
		/// one class to the other would misplace them.
		/// </summary>
		public string WeightUnitCode { get; set; }
		public string WeightQualifier { get; set; }
		public string FreightRate { get; set; }
		public string RateValueQualifier { get; set; }
		public string Amount { get; set; }
		public string SpecialChargeOrAllowanceCode { get; set; }
		public string SpecialChargeDescription { get; set; }
		public string ChargeMethodOfPayment { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L8" );
			// Null properties are still added, so ChargeMethodOfPayment is always the 11th value
			// after the tag.
			w.Values.Add( BilledRatedasQuantity );
			w.Values.Add( BilledRatedasQualifier );
			w.Values.Add( Weight );
			w.Values.Add( WeightUnitCode );
			w.Values.Add( WeightQualifier );
			w.Values.Add( FreightRate );
			w.Values.Add( RateValueQualifier );
			w.Values.Add( Amount );
			w.Values.Add( SpecialChargeOrAllowanceCode );
			w.Values.Add( SpecialChargeDescription );
			w.Values.Add( ChargeMethodOfPayment );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// A 3-element segment fills BilledRatedasQuantity, BilledRatedasQualifier and
				// Weight. Indices from 11 up are ignored.
				switch( i )
				{
					case 0:
						this.BilledRatedasQuantity = base.GetValue( element );
						break;
					case 1:
						this.BilledRatedasQualifier = base.GetValue( element );
						break;
					case 2:
						this.Weight = base.GetValue( element );
						break;
					case 3:
						this.WeightUnitCode = base.GetValue( element );
						break;
					case 4:
						this.WeightQualifier = base.GetValue( element );
						break;
					case 5:
						this.FreightRate = base.GetValue( element );
						break;
					case 6:
						this.RateValueQualifier = base.GetValue( element );
						break;
					case 7:
						this.Amount = base.GetValue( element );
						break;
					case 8:
						this.SpecialChargeOrAllowanceCode = base.GetValue( element );
						break;
					case 9:
						this.SpecialChargeDescription = base.GetValue( element );
						break;
					case 10:
						this.ChargeMethodOfPayment = base.GetValue( element );
						break;
				}
			}
		}
	}
}
