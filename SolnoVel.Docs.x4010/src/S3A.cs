/*
 * Maps the eleven-element S3A segment. Its composites sit at positions 2 (ComputationMethods), 9
 * (CertificateLookupInformation) and 10 (AssuranceTokenParameters), and the other eight elements
 * are strings. Write adds the tag and all eleven elements to w.Values in order, flattening each
 * composite through GetString with the composite terminator from w.Delimiters, and then calls
 * WriteToBuffer. Load maps each element back by index, giving composite elements to Init along
 * with this segment. SecurityVersionReleaseIdentifierCode comes first, so the assurance fields
 * shared with S1A sit one position later here.
 */
using System;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S3A : DocumentSegment
	{
		public S3A()
		{
			this.Name = "S3A";
			// All three composites are constructed here because Write calls GetString and Load
			// calls Init on them with no null check; a caller must not leave any of them null.
			this.ComputationMethods = new SolnoVel.Docs.x4010.ComputationMethods();
			this.CertificateLookupInformation = new SolnoVel.Docs.x4010.CertificateLookupInformation();
			this.AssuranceTokenParameters = new SolnoVel.Docs.x4010.AssuranceTokenParameters();
		}


		#region Properties
		/// <summary>
		/// Security Version/Release Identifier Code S3A-01
		/// </summary>
		public string SecurityVersionReleaseIdentifierCode { get; set; }
		
		/// <summary>
		/// Business Purpose of Assurance S3A-02
		///2/2
		/// </summary>
		public string BusinessPurposeOfAssurance { get; set; }
		
		/// <summary>
		/// Computation Methods S3A-03
		/// </summary>
		public SolnoVel.Docs.x4010.ComputationMethods ComputationMethods { get; set; }
		
		/// <summary>
		/// Domain of Computation of Assurance S3A-04
		///2/2
		/// </summary>
		public string DomainOfComputationOfAssurance { get; set; }
		
		/// <summary>
		/// Assurance Originator S3A-05
		///4/4
		/// </summary>
		public string AssuranceOriginator { get; set; }
		
		/// <summary>
		/// Assurance Recipient S3A-06
		///4/4
		/// </summary>
		public string AssuranceRecipient { get; set; }
		
		/// <summary>
		/// Assurance Reference Number S3A-07
		///1/30
		/// </summary>
		public string AssuranceReferenceNumber { get; set; }
		
		/// <summary>
		/// Date/Time Reference S3A-08
		///12/35
		/// </summary>
		public string DateTimeReference { get; set; }
		
		/// <summary>
		/// Assurance Text S3A-09
		///1/256
		/// </summary>
		public string AssuranceText { get; set; }
		
		/// <summary>
		/// Certificate Lookup Information S3A-10
		/// </summary>
		public SolnoVel.Docs.x4010.CertificateLookupInformation CertificateLookupInformation { get; set; }
		
		/// <summary>
		/// Assurance Token Parameters S3A-11
		/// </summary>
		public SolnoVel.Docs.x4010.AssuranceTokenParameters AssuranceTokenParameters { get; set; }
		
		#endregion
		
		
		#region Methods
		#region Write
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			//Write from Properties
			w.Values.Add("S3A");
			// This leading value pushes BusinessPurposeOfAssurance to index 1 and
			// ComputationMethods to index 2, matching Load's cases.
			w.Values.Add(this.SecurityVersionReleaseIdentifierCode);
			w.Values.Add(this.BusinessPurposeOfAssurance);
			w.Values.Add(this.ComputationMethods.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(this.DomainOfComputationOfAssurance);
			w.Values.Add(this.AssuranceOriginator);
			w.Values.Add(this.AssuranceRecipient);
			w.Values.Add(this.AssuranceReferenceNumber);
			w.Values.Add(this.DateTimeReference);
			w.Values.Add(this.AssuranceText);
			// The two trailing composites each add exactly one value, so the segment ends with
			// eleven values after the tag.
			w.Values.Add(this.CertificateLookupInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(this.AssuranceTokenParameters.GetString(w.Delimiters.CompositeTerminatorCharacter));

			
			WriteToBuffer(w);
		}
		#endregion
		
		#region Load
		public override void Load(LightWeightSegment segment)
		{

			
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement elem = segment.Elements[i];
				// Cases span indexes 0 to 10. Extra elements are dropped without error, and a
				// short segment leaves the later properties unchanged.
				switch (i) 
				{
				case 0:
					this.SecurityVersionReleaseIdentifierCode = GetValue(elem); 
					break;
												
				case 1:
					this.BusinessPurposeOfAssurance = GetValue(elem); 
					break;
												
				case 2:
					// Composite elements go to Init on the objects built in the constructor,
					// together with this segment, rather than being read through GetValue.
					this.ComputationMethods.Init(elem,this); 
					break;
												
				case 3:
					this.DomainOfComputationOfAssurance = GetValue(elem); 
					break;
												
				case 4:
					this.AssuranceOriginator = GetValue(elem); 
					break;
												
				case 5:
					this.AssuranceRecipient = GetValue(elem); 
					break;
												
				case 6:
					this.AssuranceReferenceNumber = GetValue(elem); 
					break;
												
				case 7:
					this.DateTimeReference = GetValue(elem); 
					break;
												
				case 8:
					this.AssuranceText = GetValue(elem); 
					break;
												
				case 9:
					this.CertificateLookupInformation.Init(elem,this); 
					break;
												
				case 10:
					this.AssuranceTokenParameters.Init(elem,this); 
					break;
												

				}
			}
		}
		#endregion
		#endregion
	}
}
