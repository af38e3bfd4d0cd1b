/*
 * Maps the eleven-element S4A segment. Its layout is the same as S3A, and only the tag differs:
 * strings everywhere except the composites at positions 2 (ComputationMethods), 9
 * (CertificateLookupInformation) and 10 (AssuranceTokenParameters). Write adds the tag and all
 * eleven elements to w.Values in order, turning each composite into one value with GetString and
 * the composite terminator from w.Delimiters, and then calls WriteToBuffer. Load maps each element
 * back by index, passing composite elements to Init with this segment and plain ones through
 * GetValue.
 */
using System;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S4A : DocumentSegment
	{
		public S4A()
		{
			this.Name = "S4A";
			// The three composites are built here because Write calls GetString and Load calls
			// Init on them directly. None of them may be null when either method runs.
			this.ComputationMethods = new SolnoVel.Docs.x4010.ComputationMethods();
			this.CertificateLookupInformation = new SolnoVel.Docs.x4010.CertificateLookupInformation();
			this.AssuranceTokenParameters = new SolnoVel.Docs.x4010.AssuranceTokenParameters();
		}


		#region Properties
		/// <summary>
		/// Security Version/Release Identifier Code S4A-01
		/// </summary>
		public string SecurityVersionReleaseIdentifierCode { get; set; }
		
		/// <summary>
		/// Business Purpose of Assurance S4A-02
		///2/2
		/// </summary>
		public string BusinessPurposeOfAssurance { get; set; }
		
		/// <summary>
		/// Computation Methods S4A-03
		/// </summary>
		public SolnoVel.Docs.x4010.ComputationMethods ComputationMethods { get; set; }
		
		/// <summary>
		/// Domain of Computation of Assurance S4A-04
		///2/2
		/// </summary>
		public string DomainOfComputationOfAssurance { get; set; }
		
		/// <summary>
		/// Assurance Originator S4A-05
		///4/4
		/// </summary>
		public string AssuranceOriginator { get; set; }
		
		/// <summary>
		/// Assurance Recipient S4A-06
		///4/4
		/// </summary>
		public string AssuranceRecipient { get; set; }
		
		/// <summary>
		/// Assurance Reference Number S4A-07
		///1/30
		/// </summary>
		public string AssuranceReferenceNumber { get; set; }
		
		/// <summary>
		/// Date/Time Reference S4A-08
		///12/35
		/// </summary>
		public string DateTimeReference { get; set; }
		
		/// <summary>
		/// Assurance Text S4A-09
		///1/256
		/// </summary>
		public string AssuranceText { get; set; }
		
		/// <summary>
		/// Certificate Lookup Information S4A-10
		/// </summary>
		public SolnoVel.Docs.x4010.CertificateLookupInformation CertificateLookupInformation { get; set; }
		
		/// <summary>
		/// Assurance Token Parameters S4A-11
		/// </summary>
		public SolnoVel.Docs.x4010.AssuranceTokenParameters AssuranceTokenParameters { get; set; }
		
		#endregion
		
		
		#region Methods
		#region Write
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			//Write from Properties
			w.Values.Add("S4A");
			// SecurityVersionReleaseIdentifierCode takes index 0, which puts
			// BusinessPurposeOfAssurance at 1 and ComputationMethods at 2, matching Load's cases.
			w.Values.Add(this.SecurityVersionReleaseIdentifierCode);
			w.Values.Add(this.BusinessPurposeOfAssurance);
			w.Values.Add(this.ComputationMethods.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(this.DomainOfComputationOfAssurance);
			w.Values.Add(this.AssuranceOriginator);
			w.Values.Add(this.AssuranceRecipient);
			w.Values.Add(this.AssuranceReferenceNumber);
			w.Values.Add(this.DateTimeReference);
			w.Values.Add(this.AssuranceText);
			// Each trailing composite contributes a single value, so the segment carries eleven
			// values after the tag.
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
				// Cases span indexes 0 to 10. Later elements are dropped without error, and
				// missing ones leave their properties unchanged.
				switch (i) 
				{
				case 0:
					this.SecurityVersionReleaseIdentifierCode = GetValue(elem); 
					break;
												
				case 1:
					this.BusinessPurposeOfAssurance = GetValue(elem); 
					break;
												
				case 2:
					// The composite element goes to Init on the object built in the constructor,
					// together with this segment, instead of through GetValue.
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
