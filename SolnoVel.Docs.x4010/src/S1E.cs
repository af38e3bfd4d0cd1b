/*
 * Maps the one-element S1E segment. Write adds the tag and HashOrAuthenticationCode to w.Values,
 * then calls WriteToBuffer, and Load sets that property from element 0.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S1E : DocumentSegment
	{
		public S1E()
		{
			this.Name = "S1E";
		}


		#region Properties
		/// <summary>
		/// Hash or Authentication Code S1E-01
		///1/512
		/// </summary>
		public string HashOrAuthenticationCode { get; set; }
		
		#endregion
		
		
		#region Methods
		#region Write
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			//Write from Properties
			w.Values.Add("S1E");
			w.Values.Add(this.HashOrAuthenticationCode);

			
			WriteToBuffer(w);
		}
		#endregion
		
		#region Load
		public override void Load(LightWeightSegment segment)
		{

			
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement elem = segment.Elements[i];
				// Any element after index 0 is ignored, and an empty segment leaves the property
				// unchanged.
				switch (i) 
				{
				case 0:
					this.HashOrAuthenticationCode = GetValue(elem); 
					break;
												

				}
			}
		}
		#endregion
		#endregion
	}
}
