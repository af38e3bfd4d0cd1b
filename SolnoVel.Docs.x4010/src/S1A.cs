/*
 * Maps the ten-element S1A segment. Positions 1 and 8 are composite values held in
 * ComputationMethods and AssuranceTokenParameters objects, and the rest are strings. Write adds
 * the tag and each element in order to w.Values, turning each composite into one string with
 * GetString and the composite terminator character from w.Delimiters, then calls WriteToBuffer.
 * Load walks the elements by index: it hands composite elements to the objects' Init together with
 * this segment and assigns the others through GetValue.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
	public class S1A : DocumentSegment
	{
		public S1A()
		{
			this.Name = "S1A";
			// Both composite objects are created up front because Write calls GetString and Load
			// calls Init on them with no null check. A caller that sets either property to null
			// must assign a new object before either method runs.
			this.AssuranceTokenParameters = new SolnoVel.Docs.x4010.AssuranceTokenParameters();
			this.ComputationMethods = new SolnoVel.Docs.x4010.ComputationMethods();
		}


		#region Properties
		/// <summary>
		/// Business Purpose of Assurance S1A-01
		///2/2
		/// </summary>
		public string BusinessPurposeOfAssurance { get; set; }
		
		/// <summary>
		/// Computation Methods S1A-02
		/// </summary>
		public SolnoVel.Docs.x4010.ComputationMethods ComputationMethods { get; set; }
		
		/// <summary>
		/// Domain of Computation of Assurance S1A-03
		///2/2
		/// </summary>
		public string DomainOfComputationOfAssurance { get; set; }
		
		/// <summary>
		/// Assurance Originator S1A-04
		///4/4
		/// </summary>
		public string AssuranceOriginator { get; set; }
		
		/// <summary>
		/// Assurance Recipient S1A-05
		///4/4
		/// </summary>
		public string AssuranceRecipient { get; set; }
		
		/// <summary>
		/// Assurance Reference Number S1A-06
		///1/30
		/// </summary>
		public string AssuranceReferenceNumber { get; set; }
		
		/// <summary>
		/// Date/Time Reference S1A-07
		///12/35
		/// </summary>
		public string DateTimeReference { get; set; }
		
		/// <summary>
		/// Assurance Text S1A-08
		///1/256
		/// </summary>
		public string AssuranceText { get; set; }
		
		/// <summary>
		/// Assurance Token Parameters S1A-09
		/// </summary>
		public SolnoVel.Docs.x4010.AssuranceTokenParameters AssuranceTokenParameters { get; set; }
		
		/// <summary>
		/// Assurance Digest S1A-10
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
			w.Values.Add("S1A");
			w.Values.Add(this.BusinessPurposeOfAssurance);
			// The composite is flattened into a single value using the composite terminator from
			// w.Delimiters, so it fills exactly one element slot, at index 1.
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
				// Index 8 is the second composite. Indexes above 9 have no case and are dropped,
				// and a short segment leaves the later properties as they were.
				switch (i) 
				{
				case 0:
					this.BusinessPurposeOfAssurance = GetValue(elem); 
					break;
												
				case 1:
					// Composite elements are not assigned through GetValue; Init works on the
					// object built in the constructor and also receives this segment.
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
