/*
 * Moves an L1A segment's two values to and from properties. Write emits the tag, Amount and
 * StandardCarrierAlphaCode in that order. Load reads element 0 into Amount and element 1 into
 * StandardCarrierAlphaCode, and ignores any further elements.
 */
namespace SolnoVel.Docs.x4010
{
	public class L1A : DocumentSegment
	{
		public L1A() : base()
		{
			this.Name = "L1A";
		}


		public string Amount { get; set; }
		public string StandardCarrierAlphaCode { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L1A" );
			w.Values.Add( Amount );
			w.Values.Add( StandardCarrierAlphaCode );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				switch( i )
				{
					case 0:
						this.Amount = base.GetValue( element );
						break;
					case 1:
						this.StandardCarrierAlphaCode = base.GetValue( element );
						break;
				}
			}
		}
	}
}
