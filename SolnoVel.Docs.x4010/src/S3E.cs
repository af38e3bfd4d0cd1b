/*
 * Maps the one-element S3E segment. Write adds the tag and HashOrAuthenticationCode to w.Values
 * and calls WriteToBuffer, and Load sets that property from element 0.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S3E : DocumentSegment
	{
		public S3E()
		{
			this.Name = "S3E";
		}


		#region Properties
		/// <summary>
		/// Hash or Authentication Code S3E-01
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
			w.Values.Add("S3E");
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
				// Indexes above 0 are ignored, and a segment with no elements leaves the property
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
