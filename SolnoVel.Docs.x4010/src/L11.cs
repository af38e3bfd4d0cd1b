/*
 * Maps an L11 segment to three string properties. Write emits the tag and the properties in order
 * between the base write hooks, and Load assigns element indices 0, 1 and 2 back to them.
 */
namespace SolnoVel.Docs.x4010
{
	public class L11 : DocumentSegment
	{
		public L11() : base()
		{
			this.Name = "L11";
		}


		public string ReferenceIdentification { get; set; }
		public string ReferenceIdentificationQualifier { get; set; }
		public string Description { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L11" );
			w.Values.Add( ReferenceIdentification );
			w.Values.Add( ReferenceIdentificationQualifier );
			w.Values.Add( Description );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// Index 0 is ReferenceIdentification, the first value after the tag in Write. A
				// one-element segment leaves the qualifier and description unchanged.
				switch( i )
				{
					case 0:
						this.ReferenceIdentification = base.GetValue( element );
						break;
					case 1:
						this.ReferenceIdentificationQualifier = base.GetValue( element );
						break;
					case 2:
						this.Description = base.GetValue( element );
						break;
				}
			}
		}
	}
}
