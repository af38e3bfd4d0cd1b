/*
 * Maps an L4 segment to six string properties. Write adds the tag and then Length, Width, Height,
 * the unit qualifier, Quantity and IndustryCode. Load reads elements 0 to 5 back into them in that
 * order.
 */
namespace SolnoVel.Docs.x4010
{
	public class L4 : DocumentSegment
	{
		public L4() : base()
		{
			this.Name = "L4";
		}


		public string Length { get; set; }
		public string Width { get; set; }
		public string Height { get; set; }
		public string MeasurementUnitQualifier { get; set; }
		public string Quantity { get; set; }
		public string IndustryCode { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L4" );
			w.Values.Add( Length );
			w.Values.Add( Width );
			w.Values.Add( Height );
			// Length, Width and Height stay plain strings; nothing here converts them or checks
			// them against MeasurementUnitQualifier.
			w.Values.Add( MeasurementUnitQualifier );
			w.Values.Add( Quantity );
			w.Values.Add( IndustryCode );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// Elements beyond index 5 are ignored, and missing elements leave their properties
				// unchanged.
				switch( i )
				{
					case 0:
						this.Length = base.GetValue( element );
						break;
					case 1:
						this.Width = base.GetValue( element );
						break;
					case 2:
						this.Height = base.GetValue( element );
						break;
					case 3:
						this.MeasurementUnitQualifier = base.GetValue( element );
						break;
					case 4:
						this.Quantity = base.GetValue( element );
						break;
					case 5:
						this.IndustryCode = base.GetValue( element );
						break;
				}
			}
		}
	}
}
