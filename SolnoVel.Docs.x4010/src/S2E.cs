/*
 * Maps the one-element S2E segment. Write adds the tag and HashOrAuthenticationCode to w.Values
 * and calls WriteToBuffer, and Load sets that property from element 0.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S2E : DocumentSegment
	{
		public S2E()
		{
			this.Name = "S2E";
		}


		#region Properties
		/// <summary>
		/// Hash or Authentication Code S2E-01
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
			w.Values.Add("S2E");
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
				// Elements after index 0 are ignored, and an empty segment leaves the property as
				// it was.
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
