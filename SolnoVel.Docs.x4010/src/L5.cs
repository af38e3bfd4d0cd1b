/*
 * Maps an L5 segment between its positional elements and ten string properties. Write adds the tag
 * and then each property in declaration order, framed by base.Write and base.WriteToBuffer. Load
 * assigns each element by index to the matching property. The order in Write and the case numbers
 * in Load must stay the same.
 */
namespace SolnoVel.Docs.x4010
{
	public class L5 : DocumentSegment
	{
		public L5() : base()
		{
			this.Name = "L5";
		}


		public string LadingLineItemNumber { get; set; }
		public string LadingDescription { get; set; }
		public string CommodityCode { get; set; }
		public string CommodityCodeQualifier { get; set; }
		public string PackagingCode { get; set; }
		public string MarksAndNumbers { get; set; }
		public string MarksAndNumbersQualifier { get; set; }
		/// <summary>
		/// The suffixed pair comes in the reverse order of the first pair: qualifier then code at
		/// indices 7 and 8, against code then qualifier at indices 2 and 3.
		/// </summary>
		public string CommodityCodeQualifier1 { get; set; }
		public string CommodityCode1 { get; set; }
		public string CompartmentIDCode { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L5" );
			w.Values.Add( LadingLineItemNumber );
			w.Values.Add( LadingDescription );
			w.Values.Add( CommodityCode );
			w.Values.Add( CommodityCodeQualifier );
			w.Values.Add( PackagingCode );
			w.Values.Add( MarksAndNumbers );
			w.Values.Add( MarksAndNumbersQualifier );
			w.Values.Add( CommodityCodeQualifier1 );
			w.Values.Add( CommodityCode1 );
			w.Values.Add( CompartmentIDCode );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// A segment holding only indices 0 and 1 sets the line number and the description.
				// Indices above 9 are skipped.
				switch( i )
				{
					case 0:
						this.LadingLineItemNumber = base.GetValue( element );
						break;
					case 1:
						this.LadingDescription = base.GetValue( element );
						break;
					case 2:
						this.CommodityCode = base.GetValue( element );
						break;
					case 3:
						this.CommodityCodeQualifier = base.GetValue( element );
						break;
					case 4:
						this.PackagingCode = base.GetValue( element );
						break;
					case 5:
						this.MarksAndNumbers = base.GetValue( element );
						break;
					case 6:
						this.MarksAndNumbersQualifier = base.GetValue( element );
						break;
					case 7:
						this.CommodityCodeQualifier1 = base.GetValue( element );
						break;
					case 8:
						this.CommodityCode1 = base.GetValue( element );
						break;
					case 9:
						this.CompartmentIDCode = base.GetValue( element );
						break;
				}
			}
		}
	}
}
