/*
 * Maps an L9 segment to two properties. Write emits the tag, SpecialChargeOrAllowanceCode and
 * MonetaryAmount in that order. Load reads element 0 and element 1 back into them and skips any
 * others.
 */
namespace SolnoVel.Docs.x4010
{
	public class L9 : DocumentSegment
	{
		public L9() : base()
		{
			this.Name = "L9";
		}


		public string SpecialChargeOrAllowanceCode { get; set; }
		public string MonetaryAmount { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L9" );
			w.Values.Add( SpecialChargeOrAllowanceCode );
			w.Values.Add( MonetaryAmount );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// MonetaryAmount stays unchanged when the segment has a single element.
				switch( i )
				{
					case 0:
						this.SpecialChargeOrAllowanceCode = base.GetValue( element );
						break;
					case 1:
						this.MonetaryAmount = base.GetValue( element );
						break;
				}
			}
		}
	}
}
