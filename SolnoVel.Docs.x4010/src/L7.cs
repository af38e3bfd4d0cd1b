/*
 * Maps an L7 segment between its element list and sixteen string properties covering tariff
 * references, a date, a distance and a place. Write adds the tag and then every property, in
 * declaration order, between the base write hooks. Load assigns each element to the property at
 * its index. Position alone ties a value to its property, so the Write sequence and the Load cases
 * must change together.
 */
namespace SolnoVel.Docs.x4010
{
	public class L7 : DocumentSegment
	{
		public L7() : base()
		{
			this.Name = "L7";
		}


		public string LadingLineItemNumber { get; set; }
		public string TariffAgencyCode { get; set; }
		public string TariffNumber { get; set; }
		public string TariffSection { get; set; }
		public string TariffItemNumber { get; set; }
		public string TariffItemPart { get; set; }
		public string FreightClassCode { get; set; }
		public string TariffSupplementIdentifier { get; set; }
		public string ExParte { get; set; }
		/// <summary>
		/// Date is held as the raw string read or written; nothing in this class parses it or
		/// checks its format.
		/// </summary>
		public string Date { get; set; }
		public string RateBasisNumber { get; set; }
		public string TariffColumn { get; set; }
		public string TariffDistance { get; set; }
		public string DistanceQualifier { get; set; }
		public string CityName { get; set; }
		public string StateOrProvinceCode { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L7" );
			// Each property is added even if unset, so StateOrProvinceCode always lands 16th after
			// the tag.
			w.Values.Add( LadingLineItemNumber );
			w.Values.Add( TariffAgencyCode );
			w.Values.Add( TariffNumber );
			w.Values.Add( TariffSection );
			w.Values.Add( TariffItemNumber );
			w.Values.Add( TariffItemPart );
			w.Values.Add( FreightClassCode );
			w.Values.Add( TariffSupplementIdentifier );
			w.Values.Add( ExParte );
			w.Values.Add( Date );
			w.Values.Add( RateBasisNumber );
			w.Values.Add( TariffColumn );
			w.Values.Add( TariffDistance );
			w.Values.Add( DistanceQualifier );
			w.Values.Add( CityName );
			w.Values.Add( StateOrProvinceCode );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// Index 0 maps to LadingLineItemNumber. With 13 elements, properties up to
				// TariffDistance are assigned, and DistanceQualifier, CityName and
				// StateOrProvinceCode keep their prior values. Indices 16 and above have no case.
				switch( i )
				{
					case 0:
						this.LadingLineItemNumber = base.GetValue( element );
						break;
					case 1:
						this.TariffAgencyCode = base.GetValue( element );
						break;
					case 2:
						this.TariffNumber = base.GetValue( element );
						break;
					case 3:
						this.TariffSection = base.GetValue( element );
						break;
					case 4:
						this.TariffItemNumber = base.GetValue( element );
						break;
					case 5:
						this.TariffItemPart = base.GetValue( element );
						break;
					case 6:
						this.FreightClassCode = base.GetValue( element );
						break;
					case 7:
						this.TariffSupplementIdentifier = base.GetValue( element );
						break;
					case 8:
						this.ExParte = base.GetValue( element );
						break;
					case 9:
						this.Date = base.GetValue( element );
						break;
					case 10:
						this.RateBasisNumber = base.GetValue( element );
						break;
					case 11:
						this.TariffColumn = base.GetValue( element );
						break;
					case 12:
						this.TariffDistance = base.GetValue( element );
						break;
					case 13:
						this.DistanceQualifier = base.GetValue( element );
						break;
					case 14:
						this.CityName = base.GetValue( element );
						break;
					case 15:
						this.StateOrProvinceCode = base.GetValue( element );
						break;
				}
			}
		}
	}
}
