/*
 * Maps the nine-element S2S segment, laid out like S1S: strings except for the composites at
 * positions 5 (EncryptionKeyInformation) and 6 (EncryptionServiceInformation). Write adds the tag
 * and the nine elements to w.Values in order, turning each composite into one value with GetString
 * and the composite terminator from w.Delimiters, and then calls WriteToBuffer. Load maps elements
 * back by index, passing composite elements to Init with this segment.
 */
using System;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S2S : DocumentSegment
	{
		public S2S()
		{
			this.Name = "S2S";
			// Both composites are constructed here because Write calls GetString and Load calls
			// Init on them directly. A null property would make either method fail.
			this.EncryptionKeyInformation = new SolnoVel.Docs.x4010.EncryptionKeyInformation();
			this.EncryptionServiceInformation = new SolnoVel.Docs.x4010.EncryptionServiceInformation();
		}


		#region Properties
		/// <summary>
		/// Security Type Code S2S-01
		/// </summary>
		public string SecurityTypeCode { get; set; }
		
		/// <summary>
		/// Security Originator Name S2S-02
		///4/4
		/// </summary>
		public string SecurityOriginatorName { get; set; }
		
		/// <summary>
		/// Security Recipient Name S2S-03
		///4/4
		/// </summary>
		public string SecurityRecipientName { get; set; }
		
		/// <summary>
		/// Authentication Key Name S2S-04
		///2/35
		/// </summary>
		public string AuthenticationKeyName { get; set; }
		
		/// <summary>
		/// Authentication Service Code S2S-05
		/// </summary>
		public string AuthenticationServiceCode { get; set; }
		
		/// <summary>
		/// Encryption Key Information S2S-06
		/// </summary>
		public SolnoVel.Docs.x4010.EncryptionKeyInformation EncryptionKeyInformation { get; set; }
		
		/// <summary>
		/// Encryption Service Information S2S-07
		/// </summary>
		public SolnoVel.Docs.x4010.EncryptionServiceInformation EncryptionServiceInformation { get; set; }
		
		/// <summary>
		/// Length of Data S2S-08
		///1/20
		/// </summary>
		public string LengthOfData { get; set; }
		
		/// <summary>
		/// Initialization Vector S2S-09
		///1/256
		/// </summary>
		public string InitializationVector { get; set; }
		
		#endregion
		
		
		#region Methods
		#region Write
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			//Write from Properties
			w.Values.Add("S2S");
			w.Values.Add(this.SecurityTypeCode);
			w.Values.Add(this.SecurityOriginatorName);
			w.Values.Add(this.SecurityRecipientName);
			w.Values.Add(this.AuthenticationKeyName);
			w.Values.Add(this.AuthenticationServiceCode);
			// Each composite occupies a single slot, so LengthOfData stays at index 7 and
			// InitializationVector at index 8.
			w.Values.Add(this.EncryptionKeyInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(this.EncryptionServiceInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(this.LengthOfData);
			w.Values.Add(this.InitializationVector);

			
			WriteToBuffer(w);
		}
		#endregion
		
		#region Load
		public override void Load(LightWeightSegment segment)
		{

			
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement elem = segment.Elements[i];
				// Only indexes 0 to 8 are mapped. Later elements are skipped, and missing ones
				// keep their earlier values.
				switch (i) 
				{
				case 0:
					this.SecurityTypeCode = GetValue(elem); 
					break;
												
				case 1:
					this.SecurityOriginatorName = GetValue(elem); 
					break;
												
				case 2:
					this.SecurityRecipientName = GetValue(elem); 
					break;
												
				case 3:
					this.AuthenticationKeyName = GetValue(elem); 
					break;
												
				case 4:
					this.AuthenticationServiceCode = GetValue(elem); 
					break;
												
				case 5:
					// Composite elements are handed to Init on the existing objects instead of
					// going through GetValue.
					this.EncryptionKeyInformation.Init(elem,this); 
					break;
												
				case 6:
					this.EncryptionServiceInformation.Init(elem,this); 
					break;
												
				case 7:
					this.LengthOfData = GetValue(elem); 
					break;
												
				case 8:
					this.InitializationVector = GetValue(elem); 
					break;
												

				}
			}
		}
		#endregion
		#endregion
	}
}
