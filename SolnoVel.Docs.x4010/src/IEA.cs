
/*
 * Handles the IEA segment. Write can replace the stored group count with a count kept in
 * WriteArguments, and Load reads both fields back by position.
 */
namespace SolnoVel.Docs.x4010
{
	public class IEA : DocumentSegment
	{
		#region Constructors...
		public IEA()
		{
			base.Name = @"IEA";
		}
		#endregion

		#region Declarations...
		public string NumberOfIncludedFunctionalGroups {get;set;}

		public string InterchangeControlNumber {get;set;}

		#endregion

		#region Write Function
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("IEA");
			// When AutoPlaceNumOfFunctionalGroups is set, the stored property is ignored. For
			// example, if NumberFunctionalGroupsCreated is 3, the text "3" is written even when
			// NumberOfIncludedFunctionalGroups holds another value. Load still fills the property
			// from element 0.
			if (w.AutoPlaceNumOfFunctionalGroups)
				w.Values.Add(w.NumberFunctionalGroupsCreated.ToString()); //give count of functional groups created.
			else
				w.Values.Add(this.NumberOfIncludedFunctionalGroups);
			w.Values.Add(this.InterchangeControlNumber);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// Element 0 is the group count and element 1 is InterchangeControlNumber. Anything
			// after that is ignored.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.NumberOfIncludedFunctionalGroups = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.InterchangeControlNumber = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
