
/*
 * Carries the IDC segment's four string fields by position. Write emits the tag and values in
 * declaration order, and Load maps elements 0 to 3 back onto the same properties.
 */
namespace SolnoVel.Docs.x4010
{
	public class IDC : DocumentSegment
	{
		#region Constructors...
		public IDC()
		{
			base.Name = @"IDC";
		}
		#endregion

		#region Declarations...
		public string PlanCoverageDescription {get;set;}

		public string IdentificationCardTypeCode {get;set;}

		public string Quantity {get;set;}

		public string ActionCode {get;set;}

		#endregion

		#region Write Function
		/// <summary>
		/// The order of these four values must match cases 0 to 3 in Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("IDC");
			w.Values.Add(this.PlanCoverageDescription);
			w.Values.Add(this.IdentificationCardTypeCode);
			w.Values.Add(this.Quantity);
			w.Values.Add(this.ActionCode);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// A fifth or later element is ignored, and a short segment leaves the remaining
			// properties unchanged.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.PlanCoverageDescription = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.IdentificationCardTypeCode = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.Quantity = base.GetValue(element);
						break;
					}
					
					case 3:
					{
						this.ActionCode = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
