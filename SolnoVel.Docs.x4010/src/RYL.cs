/*
 * Maps the four-element RYL segment. Write queues the tag and the four string properties onto
 * w.Values before calling WriteToBuffer, and Load assigns elements 0 to 3 back to the same
 * properties by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class RYL : DocumentSegment
	{
		public RYL()
		{
			this.Name = "RYL";
		}


		#region Properties
		/// <summary>
		/// Assigned Number RYL-01
		/// </summary>
		public string AssignedNumber { get; set; }
		
		/// <summary>
		/// Last Name or Organization Name RYL-02
		/// </summary>
		public string NameLastOrOrganizationName { get; set; }
		
		/// <summary>
		/// RYL-03
		/// </summary>
		public string IdentificationCodeQualifier { get; set; }
		
		/// <summary>
		/// RYL-04
		/// </summary>
		public string IdentificationCode { get; set; }
		
		#endregion
		
		
		#region Methods
		#region Write
		/// <summary>
		/// The order of values after the tag must match Load's case order, or a round trip swaps
		/// fields. Null properties are still added, so later positions hold.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			//Write from Properties
			w.Values.Add("RYL");
			w.Values.Add(this.AssignedNumber);
			w.Values.Add(this.NameLastOrOrganizationName);
			w.Values.Add(this.IdentificationCodeQualifier);
			w.Values.Add(this.IdentificationCode);

			
			WriteToBuffer(w);
		}
		#endregion
		
		#region Load
		public override void Load(LightWeightSegment segment)
		{

			
			// Elements past index 3 are ignored, and missing trailing elements leave their
			// properties as they were.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement elem = segment.Elements[i];
				switch (i) 
				{
				case 0:
					this.AssignedNumber = GetValue(elem); 
					break;
												
				case 1:
					this.NameLastOrOrganizationName = GetValue(elem); 
					break;
												
				case 2:
					this.IdentificationCodeQualifier = GetValue(elem); 
					break;
												
				case 3:
					this.IdentificationCode = GetValue(elem); 
					break;
												

				}
			}
		}
		#endregion
		#endregion
	}
}
