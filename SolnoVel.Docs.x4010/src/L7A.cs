/*
 * Maps an L7A segment to eight string properties. Write emits the tag and then the properties, in
 * declaration order, between base.Write and base.WriteToBuffer. Load assigns elements 0 to 7 back
 * by index.
 */
namespace SolnoVel.Docs.x4010
{
	public class L7A : DocumentSegment
	{
		public L7A() : base()
		{
			this.Name = "L7A";
		}


		public string ReferenceIdentificationQualifier { get; set; }
		public string RegulatoryAgencyCode { get; set; }
		public string StandardCarrierAlphaCode { get; set; }
		public string IssuingCarrierIdentifier { get; set; }
		public string ContractNumber { get; set; }
		public string ContractSuffix { get; set; }
		public string Date { get; set; }
		/// <summary>
		/// Date and Date1 are two separate date strings at positions 6 and 7. Only their order
		/// tells them apart, and neither is parsed here.
		/// </summary>
		public string Date1 { get; set; }
		

		public override void Write( WriteArguments w )
		{
			base.Write( w );
			w.Values.Add( "L7A" );
			w.Values.Add( ReferenceIdentificationQualifier );
			w.Values.Add( RegulatoryAgencyCode );
			w.Values.Add( StandardCarrierAlphaCode );
			w.Values.Add( IssuingCarrierIdentifier );
			w.Values.Add( ContractNumber );
			w.Values.Add( ContractSuffix );
			w.Values.Add( Date );
			w.Values.Add( Date1 );
			base.WriteToBuffer( w );
		}
		
		public override void Load( LightWeightSegment segment )
		{
			for( int i = 0; i < segment.Elements.Count; ++i )
			{
				LightWeightElement element = segment.Elements[ i ];
				
				// Index 0 is ReferenceIdentificationQualifier. Elements beyond index 7 are
				// dropped, and a shorter list leaves the later properties as they were.
				switch( i )
				{
					case 0:
						this.ReferenceIdentificationQualifier = base.GetValue( element );
						break;
					case 1:
						this.RegulatoryAgencyCode = base.GetValue( element );
						break;
					case 2:
						this.StandardCarrierAlphaCode = base.GetValue( element );
						break;
					case 3:
						this.IssuingCarrierIdentifier = base.GetValue( element );
						break;
					case 4:
						this.ContractNumber = base.GetValue( element );
						break;
					case 5:
						this.ContractSuffix = base.GetValue( element );
						break;
					case 6:
						this.Date = base.GetValue( element );
						break;
					case 7:
						this.Date1 = base.GetValue( element );
						break;
				}
			}
		}
	}
}
