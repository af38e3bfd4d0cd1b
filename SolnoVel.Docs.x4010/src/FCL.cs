/*
 * Converts between an FCL segment and five string properties. Write adds the "FCL" tag and then
 * each value, and Load sets the same properties from a parsed segment's elements by index.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FCL : DocumentSegment
	{
		
		public FCL()
		{
			 Name = "FCL";
		}		
		
		#region Elements
		public string DeficiencyJudgmentCode { get; set; }
		
		public string YesNoConditionOrResponseCode { get; set; }

		public string AmountQualifierCode { get; set; }

		public string MonetaryAmount { get; set; }
		
		public string AdjustmentReasonCode { get; set; }

		/// <summary>
		/// Each property is passed as it is, so an unset one passes null but still takes its place.
		/// That keeps MonetaryAmount fourth after the tag whether or not the values before it are
		/// set.
		/// </summary>
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FCL");
			w.Values.Add(DeficiencyJudgmentCode);
			w.Values.Add(YesNoConditionOrResponseCode);
			w.Values.Add(AmountQualifierCode);
			w.Values.Add(MonetaryAmount);
			w.Values.Add(AdjustmentReasonCode);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Case i matches the (i+1)th value Write adds after the tag. A seventh element has
				// no case and is ignored, so it is lost on a Load followed by a Write.
				switch (i)
				{
					case 0:
						DeficiencyJudgmentCode = GetValue(element);
						break;
					case 1:
						YesNoConditionOrResponseCode = GetValue(element);
						break;
					case 2:
						AmountQualifierCode = GetValue(element);
						break;
					case 3:
						MonetaryAmount = GetValue(element);
						break;
					case 4:
						AdjustmentReasonCode = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
