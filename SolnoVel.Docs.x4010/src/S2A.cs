/*
 * Maps the ten-element S2A segment, whose element layout matches S1A: strings everywhere except
 * the composites at positions 1 (ComputationMethods) and 8 (AssuranceTokenParameters). Write adds
 * the tag and the ten elements in order to w.Values, flattening each composite through GetString
 * with the composite terminator from w.Delimiters, and then calls WriteToBuffer. Load maps each
 * element back by index, giving composite elements to Init with this segment and reading plain
 * ones through GetValue.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S2A : DocumentSegment
	{
		public S2A()
		{
			this.Name = "S2A";
			// The composites are created up front so that Write and Load, which call GetString and
			// Init on them with no null check, always find an instance unless a caller later
			// assigns null.
			this.AssuranceTokenParameters = new SolnoVel.Docs.x4010.AssuranceTokenParameters();
			this.ComputationMethods = new SolnoVel.Docs.x4010.ComputationMethods();
		}


		#region Properties
		/// <summary>
		/// Business Purpose of Assurance S2A-01
		///2/2
		/// </summary>
		public string BusinessPurposeOfAssurance { get; set; }
		
		/// <summary>
		/// Computation Methods S2A-02
		/// </summary>
		public SolnoVel.Docs.x4010.ComputationMethods ComputationMethods { get; set; }
		
		/// <summary>
		/// Domain of Computation of Assurance S2A-03
		///2/2
		/// </summary>
		public string DomainOfComputationOfAssurance { get; set; }
		
		/// <summary>
		/// Assurance Originator S2A-04
		///4/4
		/// </summary>
		public string AssuranceOriginator { get; set; }
		
		/// <summary>
		/// Assurance Recipient S2A-05
		///4/4
		/// </summary>
		public string AssuranceRecipient { get; set; }
		
		/// <summary>
		/// Assurance Reference Number S2A-06
		///1/30
		/// </summary>
		public string AssuranceReferenceNumber { get; set; }
		
		/// <summary>
		/// Date/Time Reference S2A-07
		///12/35
		/// </summary>
		public string DateTimeReference { get; set; }
		
		/// <summary>
		/// Assurance Text S2A-08
		///1/256
		/// </summary>
		public string AssuranceText { get; set; }
		
		/// <summary>
		/// Assurance Token Parameters S2A-09
		/// </summary>
		public SolnoVel.Docs.x4010.AssuranceTokenParameters AssuranceTokenParameters { get; set; }
		
		/// <summary>
		/// Assurance Digest S2A-10
		///1/512
		/// </summary>
		public string AssuranceDigest { get; set; }
		
		#endregion
		
		
		#region Methods
		#region Write
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			//Write from Properties
			w.Values.Add("S2A");
			w.Values.Add(this.BusinessPurposeOfAssurance);
			// The composite becomes one value in w.Values, so the following element,
			// DomainOfComputationOfAssurance, still lands at index 2.
			w.Values.Add(this.ComputationMethods.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(this.DomainOfComputationOfAssurance);
			w.Values.Add(this.AssuranceOriginator);
			w.Values.Add(this.AssuranceRecipient);
			w.Values.Add(this.AssuranceReferenceNumber);
			w.Values.Add(this.DateTimeReference);
			w.Values.Add(this.AssuranceText);
			w.Values.Add(this.AssuranceTokenParameters.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(this.AssuranceDigest);

			
			WriteToBuffer(w);
		}
		#endregion
		
		#region Load
		public override void Load(LightWeightSegment segment)
		{

			
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement elem = segment.Elements[i];
				// Cases run from 0 to 9. Extra elements are dropped, and a short segment leaves
				// the later properties unchanged.
				switch (i) 
				{
				case 0:
					this.BusinessPurposeOfAssurance = GetValue(elem); 
					break;
												
				case 1:
					// Init fills the composite object built in the constructor rather than
					// assigning a new string, and it is passed this segment as well.
					this.ComputationMethods.Init(elem,this); 
					break;
												
				case 2:
					this.DomainOfComputationOfAssurance = GetValue(elem); 
					break;
												
				case 3:
					this.AssuranceOriginator = GetValue(elem); 
					break;
												
				case 4:
					this.AssuranceRecipient = GetValue(elem); 
					break;
												
				case 5:
					this.AssuranceReferenceNumber = GetValue(elem); 
					break;
												
				case 6:
					this.DateTimeReference = GetValue(elem); 
					break;
												
				case 7:
					this.AssuranceText = GetValue(elem); 
					break;
												
				case 8:
					this.AssuranceTokenParameters.Init(elem,this); 
					break;
												
				case 9:
					this.AssuranceDigest = GetValue(elem); 
					break;
												

				}
			}
		}
		#endregion
		#endregion
	}
}
