/*
 * Converts an L1 segment between its positional elements and twenty-one named string properties.
 * Write emits the "L1" tag and then the properties in declaration order, framed by base.Write and
 * base.WriteToBuffer. Load walks the element list and assigns each index to the property at that
 * position. Nothing but position links a value to its property, so the Write sequence and the Load
 * cases must be edited together.
 */
namespace SolnoVel.Docs.x4010
{
	public class L1 : DocumentSegment
	{
		public L1() : base()
		{
			// Name is set to the same literal that Write adds ahead of the properties.
			this.Name = "L1";
		}


		public string LadingLineItemNumber { get; set; }
		public string FreightRate { get; set; }
		public string RateValueQualifier { get; set; }
		public string Charge { get; set; }
		public string Advances { get; set; }
		public string PrepaidAmount { get; set; }
		public string RateCombinationPointCode { get; set; }
		public string SpecialChargeOrAllowanceCode { get; set; }
		public string RateClassCode { get; set; }
		public string EntitlementCode { get; set; }
		public string ChargeMethodOfPayment { get; set; }
		public string SpecialChargeDescription { get; set; }
		public string TariffApplicationCode { get; set; }
		public string DeclaredValue { get; set; }
		/// <summary>
		/// RateValueQualifier1 is a second rate value qualifier. It differs from RateValueQualifier
		/// only by position: index 14 on load, against index 2.
		/// </summary>
		public string RateValueQualifier1 { get; set; }
		public string LadingLiabilityCode { get; set; }
		public string BilledRatedasQuantity { get; set; }
		public string BilledRatedasQualifier { get; set; }
		public string Percent { get; set; }
		public string CurrencyCode { get; set; }
		public string Amount { get; set; }
		

		public override void Write( WriteArguments w )
		{
			// base.Write is called before the tag is added and WriteToBuffer after the last
			// property, so any new property belongs between the two.
			base.Write( w );
			w.Values.Add( "L1" );
			// Every property is added whether or not it is set, so Amount is always the 21st value
			// after the tag and the earlier slots never shift.
			w.Values.Add( LadingLineItemNumber );
			w.Values.Add( FreightRate );
			w.Values.Add( RateValueQualifier );
			w.Values.Add( Charge );
			w.Values.Add( Advances );
			w.Values.Add( PrepaidAmount );
			w.Values.Add( RateCombinationPointCode );
			w.Values.Add( SpecialChargeOrAllowanceCode );
			w.Values.Add( RateClassCode );
			w.Values.Add( EntitlementCode );
			w.Values.Add( ChargeMethodOfPayment );
			w.Values.Add( SpecialChargeDescription );
			w.Values.Add( TariffApplicationCode );
			w.Values.Add( DeclaredValue );
			w.Values.Add( RateValueQualifier1 );
			w.Values.Add( LadingLiabilityCode );
			w.Values.Add( BilledRatedasQuantity );
			w.Values.Add( BilledRatedasQualifier );
			w.Values.Add( Percent );
			w.Values.Add( CurrencyCode );
			w.Values.Add( Amount );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			// Looping to segment.Elements.Count rather than to a fixed 21 lets a short segment
			// load: with 5 elements, only LadingLineItemNumber through Advances are assigned.
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// Cases run from 0 to 20; index 21 or higher matches none and is ignored.
				// Properties with no matching element are not reset, so a reused instance keeps
				// its earlier values in the trailing fields.
				switch( i )
				{
					case 0:
						this.LadingLineItemNumber = base.GetValue( element );
						break;
					case 1:
						this.FreightRate = base.GetValue( element );
						break;
					case 2:
						this.RateValueQualifier = base.GetValue( element );
						break;
					case 3:
						this.Charge = base.GetValue( element );
						break;
					case 4:
						this.Advances = base.GetValue( element );
						break;
					case 5:
						this.PrepaidAmount = base.GetValue( element );
						break;
					case 6:
						this.RateCombinationPointCode = base.GetValue( element );
						break;
					case 7:
						this.SpecialChargeOrAllowanceCode = base.GetValue( element );
						break;
					case 8:
						this.RateClassCode = base.GetValue( element );
						break;
					case 9:
						this.EntitlementCode = base.GetValue( element );
						break;
					case 10:
						this.ChargeMethodOfPayment = base.GetValue( element );
						break;
					case 11:
						this.SpecialChargeDescription = base.GetValue( element );
						break;
					case 12:
						this.TariffApplicationCode = base.GetValue( element );
						break;
					case 13:
						this.DeclaredValue = base.GetValue( element );
						break;
					case 14:
						this.RateValueQualifier1 = base.GetValue( element );
						break;
					case 15:
						this.LadingLiabilityCode = base.GetValue( element );
						break;
					case 16:
						this.BilledRatedasQuantity = base.GetValue( element );
						break;
					case 17:
						this.BilledRatedasQualifier = base.GetValue( element );
						break;
					case 18:
						this.Percent = base.GetValue( element );
						break;
					case 19:
						this.CurrencyCode = base.GetValue( element );
						break;
					case 20:
						this.Amount = base.GetValue( element );
						break;
				}
			}
		}
	}
}
