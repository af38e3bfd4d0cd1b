/*
 * Maps the eleven-element S3S segment. The composites at positions 6
 * (CertificateLookupInformation), 7 (EncryptionKeyInformation) and 8
 * (EncryptionServiceInformation) are held as objects, and the other eight elements are strings.
 * Write adds the tag and every element in order to w.Values, flattening each composite with
 * GetString and the composite terminator from w.Delimiters, then calls WriteToBuffer. Load maps
 * elements back by index, passing composite elements to Init with this segment. A leading
 * SecurityVersionReleaseIdentifierCode shifts the fields it shares with S1S one position later.
 */
using System;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S3S : DocumentSegment
	{
		public S3S()
		{
			this.Name = "S3S";
			// The three composites are created up front so that Write's GetString calls and Load's
			// Init calls always have an instance, unless a caller later sets one to null.
			this.CertificateLookupInformation = new SolnoVel.Docs.x4010.CertificateLookupInformation();
			this.EncryptionKeyInformation = new SolnoVel.Docs.x4010.EncryptionKeyInformation();
			this.EncryptionServiceInformation = new SolnoVel.Docs.x4010.EncryptionServiceInformation();
		}


		#region Properties
		/// <summary>
		/// Security Version/Release Identifier Code S3S-01
		/// </summary>
		public string SecurityVersionReleaseIdentifierCode { get; set; }
		
		/// <summary>
		/// Security Type Code S3S-02
		/// </summary>
		public string SecurityTypeCode { get; set; }
		
		/// <summary>
		/// Security Originator Name S3S-03
		///4/4
		/// </summary>
		public string SecurityOriginatorName { get; set; }
		
		/// <summary>
		/// Security Recipient Name S3S-04
		///4/4
		/// </summary>
		public string SecurityRecipientName { get; set; }
		
		/// <summary>
		/// Authentication Key Name S3S-05
		///2/35
		/// </summary>
		public string AuthenticationKeyName { get; set; }
		
		/// <summary>
		/// Authentication Service Code S3S-06
		/// </summary>
		public string AuthenticationServiceCode { get; set; }
		
		/// <summary>
		/// Certificate Lookup Information S3S-07
		/// </summary>
		public SolnoVel.Docs.x4010.CertificateLookupInformation CertificateLookupInformation { get; set; }
		
		/// <summary>
		/// Encryption Key Information S3S-08
		/// </summary>
		public SolnoVel.Docs.x4010.EncryptionKeyInformation EncryptionKeyInformation { get; set; }
		
		/// <summary>
		/// Encryption Service Information S3S-09
		/// </summary>
		public SolnoVel.Docs.x4010.EncryptionServiceInformation EncryptionServiceInformation { get; set; }
		
		/// <summary>
		/// Length of Data S3S-10
		///1/20
		/// </summary>
		public string LengthOfData { get; set; }
		
		/// <summary>
		/// Initialization Vector S3S-11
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
			w.Values.Add("S3S");
			// This value sits at index 0, so SecurityTypeCode moves to index 1, matching Load's
			// case 1.
			w.Values.Add(this.SecurityVersionReleaseIdentifierCode);
			w.Values.Add(this.SecurityTypeCode);
			w.Values.Add(this.SecurityOriginatorName);
			w.Values.Add(this.SecurityRecipientName);
			w.Values.Add(this.AuthenticationKeyName);
			w.Values.Add(this.AuthenticationServiceCode);
			// The three composites follow one another at indexes 6, 7 and 8, and each adds exactly
			// one value built from the composite terminator character.
			w.Values.Add(this.CertificateLookupInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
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
				// Only indexes 0 to 10 have cases. Extra elements are skipped, and a short segment
				// leaves the remaining properties as they were.
				switch (i) 
				{
				case 0:
					this.SecurityVersionReleaseIdentifierCode = GetValue(elem); 
					break;
												
				case 1:
					this.SecurityTypeCode = GetValue(elem); 
					break;
												
				case 2:
					this.SecurityOriginatorName = GetValue(elem); 
					break;
												
				case 3:
					this.SecurityRecipientName = GetValue(elem); 
					break;
												
				case 4:
					this.AuthenticationKeyName = GetValue(elem); 
					break;
												
				case 5:
					this.AuthenticationServiceCode = GetValue(elem); 
					break;
												
				case 6:
					// Composite elements are not read through GetValue; Init receives the element
					// and this segment and works on the object built in the constructor.
					this.CertificateLookupInformation.Init(elem,this); 
					break;
												
				case 7:
					this.EncryptionKeyInformation.Init(elem,this); 
					break;
												
				case 8:
					this.EncryptionServiceInformation.Init(elem,this); 
					break;
												
				case 9:
					this.LengthOfData = GetValue(elem); 
					break;
												
				case 10:
					this.InitializationVector = GetValue(elem); 
					break;
												

				}
			}
		}
		#endregion
		#endregion
	}
}
