/*
 * Round-trips an L12 segment through two properties. Write emits the tag, the qualifier and the
 * description; Load assigns element 0 to the qualifier and element 1 to the description.
 */
namespace SolnoVel.Docs.x4010
{
	public class L12 : DocumentSegment
	{
		public L12() : base()
		{
			this.Name = "L12";
		}


		public string LadingDescriptionQualifier { get; set; }
		public string Description { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L12" );
			w.Values.Add( LadingDescriptionQualifier );
			w.Values.Add( Description );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// Extra elements past index 1 are dropped.
				switch( i )
				{
					case 0:
						this.LadingDescriptionQualifier = base.GetValue( element );
						break;
					case 1:
						this.Description = base.GetValue( element );
						break;
				}
			}
		}
	}
}
