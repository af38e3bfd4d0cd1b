/*
 * Maps the three-element S2 segment. Write adds the tag, StopSequenceNumber and the two address
 * strings to w.Values and calls WriteToBuffer, and Load reads indexes 0 to 2 back into them.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S2 : DocumentSegment
	{
		public S2()
		{
			this.Name = "S2";
		}


		#region Properties
		/// <summary>
		/// Stop Sequence Number S2-01
		/// </summary>
		public string StopSequenceNumber { get; set; }
		
		/// <summary>
		/// Address Information S2-02
		/// </summary>
		public string AddressInformation { get; set; }
		
		/// <summary>
		/// Address Information S2-03
		/// </summary>
		public string AddressInformation1 { get; set; }
		
		#endregion
		
		
		#region Methods
		#region Write
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			//Write from Properties
			w.Values.Add("S2");
			w.Values.Add(this.StopSequenceNumber);
			// AddressInformation goes at index 1 and AddressInformation1 at index 2, the same
			// positions Load reads them from.
			w.Values.Add(this.AddressInformation);
			w.Values.Add(this.AddressInformation1);

			
			WriteToBuffer(w);
		}
		#endregion
		
		#region Load
		public override void Load(LightWeightSegment segment)
		{

			
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement elem = segment.Elements[i];
				// Indexes above 2 fall through the switch with no effect, and a short segment
				// leaves the remaining address properties unchanged.
				switch (i) 
				{
				case 0:
					this.StopSequenceNumber = GetValue(elem); 
					break;
												
				case 1:
					this.AddressInformation = GetValue(elem); 
					break;
												
				case 2:
					this.AddressInformation1 = GetValue(elem); 
					break;
												

				}
			}
		}
		#endregion
		#endregion
	}
}
