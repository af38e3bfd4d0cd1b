
/*
 * Maps one IA segment between seven string properties and the library's shared writer and parser.
 * Write passes the WriteArguments to the base class, adds the literal tag and then the properties
 * in a fixed order, and finishes with WriteToBuffer. Load walks a parsed LightWeightSegment and
 * assigns each element by its index. Position is the only link between a value and its property,
 * so the order in Write and the case numbers in Load must stay in step.
 */
namespace SolnoVel.Docs.x4010
{
	public class IA : DocumentSegment
	{
		#region Constructors...
		public IA()
		{
			// Write adds its own literal "IA" rather than reading Name, so renaming the tag means
			// changing both places.
			base.Name = @"IA";
		}
		#endregion

		#region Declarations...
		public string InterconnectMailbagControlNumber {get;set;}

		public string InterconnectMailbagAcknowledgmentActionCode {get;set;}

		public string InterconnectMailbagErrorCode {get;set;}

		public string InterconnectMailbagErrorCode1 {get;set;}

		public string InterconnectMailbagErrorCode2 {get;set;}

		public string InterconnectMailbagErrorCode3 {get;set;}

		public string InterconnectMailbagErrorCode4 {get;set;}

		#endregion

		#region Write Function
		/// <summary>
		/// Call order is fixed: base.Write first, then the tag, then the values, then
		/// WriteToBuffer; any new field goes between the tag and WriteToBuffer, in the slot that
		/// matches its Load case.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("IA");
			w.Values.Add(this.InterconnectMailbagControlNumber);
			w.Values.Add(this.InterconnectMailbagAcknowledgmentActionCode);
			w.Values.Add(this.InterconnectMailbagErrorCode);
			w.Values.Add(this.InterconnectMailbagErrorCode1);
			w.Values.Add(this.InterconnectMailbagErrorCode2);
			w.Values.Add(this.InterconnectMailbagErrorCode3);
			w.Values.Add(this.InterconnectMailbagErrorCode4);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// Only cases 0 to 6 exist, so an eighth or later element is dropped without notice. A
			// shorter segment leaves the remaining properties holding whatever they had before the
			// call, since nothing clears them.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.InterconnectMailbagControlNumber = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.InterconnectMailbagAcknowledgmentActionCode = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.InterconnectMailbagErrorCode = base.GetValue(element);
						break;
					}
					
					case 3:
					{
						this.InterconnectMailbagErrorCode1 = base.GetValue(element);
						break;
					}
					
					case 4:
					{
						this.InterconnectMailbagErrorCode2 = base.GetValue(element);
						break;
					}
					
					case 5:
					{
						this.InterconnectMailbagErrorCode3 = base.GetValue(element);
						break;
					}
					
					case 6:
					{
						this.InterconnectMailbagErrorCode4 = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
