/*
 * Maps the six-element S1 segment between positional elements and string properties. Write adds
 * the tag, then StopSequenceNumber through AccomplishCode, to w.Values and calls WriteToBuffer.
 * Load sets the same properties from element indexes 0 to 5.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S1 : DocumentSegment
	{
		public S1()
		{
			// Name holds the segment tag. The element at position 1 is stored in the separate
			// Name1 property, which Write and Load both use at that position.
			this.Name = "S1";
		}


		#region Properties
		/// <summary>
		/// Stop Sequence Number S1-01
		/// </summary>
		public string StopSequenceNumber { get; set; }
		
		/// <summary>
		/// Name S1-02
		/// </summary>
		public string Name1 { get; set; }
		
		/// <summary>
		/// Identification Code Qualifier S1-03
		/// </summary>
		public string IdentificationCodeQualifier { get; set; }
		
		/// <summary>
		/// Identification Code S1-04
		/// </summary>
		public string IdentificationCode { get; set; }
		
		/// <summary>
		/// Standard Carrier Alpha Code S1-05
		/// </summary>
		public string StandardCarrierAlphaCode { get; set; }
		
		/// <summary>
		/// Accomplish Code S1-06
		/// </summary>
		public string AccomplishCode { get; set; }
		
		#endregion
		
		
		#region Methods
		#region Write
		/// <summary>
		/// The order of values after the tag mirrors Load's case numbers, and null properties are
		/// still added so later values keep their positions.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			//Write from Properties
			w.Values.Add("S1");
			w.Values.Add(this.StopSequenceNumber);
			w.Values.Add(this.Name1);
			w.Values.Add(this.IdentificationCodeQualifier);
			w.Values.Add(this.IdentificationCode);
			w.Values.Add(this.StandardCarrierAlphaCode);
			w.Values.Add(this.AccomplishCode);

			
			WriteToBuffer(w);
		}
		#endregion
		
		#region Load
		public override void Load(LightWeightSegment segment)
		{

			
			// Only indexes 0 to 5 match a case. Further elements are skipped, and missing ones
			// leave their properties unchanged.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement elem = segment.Elements[i];
				switch (i) 
				{
				case 0:
					this.StopSequenceNumber = GetValue(elem); 
					break;
												
				case 1:
					this.Name1 = GetValue(elem); 
					break;
												
				case 2:
					this.IdentificationCodeQualifier = GetValue(elem); 
					break;
												
				case 3:
					this.IdentificationCode = GetValue(elem); 
					break;
												
				case 4:
					this.StandardCarrierAlphaCode = GetValue(elem); 
					break;
												
				case 5:
					this.AccomplishCode = GetValue(elem); 
					break;
												

				}
			}
		}
		#endregion
		#endregion
	}
}
