/*
 * Holds the three fields of an L10 segment and moves them to and from positional form. Write emits
 * the tag, then Weight, WeightQualifier and WeightUnitCode. Load assigns elements 0 to 2 to those
 * same properties.
 */
namespace SolnoVel.Docs.x4010
{
	public class L10 : DocumentSegment
	{
		public L10() : base()
		{
			this.Name = "L10";
		}


		public string Weight { get; set; }
		public string WeightQualifier { get; set; }
		public string WeightUnitCode { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L10" );
			w.Values.Add( Weight );
			w.Values.Add( WeightQualifier );
			w.Values.Add( WeightUnitCode );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// Elements beyond index 2 have no case and are skipped.
				switch( i )
				{
					case 0:
						this.Weight = base.GetValue( element );
						break;
					case 1:
						this.WeightQualifier = base.GetValue( element );
						break;
					case 2:
						this.WeightUnitCode = base.GetValue( element );
						break;
				}
			}
		}
	}
}
