/*
 * Carries the EM segment's seven values. Write adds the tag and then the properties in declaration
 * order, and Load assigns elements by position 0 to 6.
 */
namespace SolnoVel.Docs.x4010
{
	public class EM : DocumentSegment
	{
		public EM()
		{
			Name = "EM";
		}
		
		public string WeightUnitCode {get;set;}
		public string Weight {get;set;}
		public string VolumeUnitQualifier {get;set;}
		public string Volume {get;set;}
		public string CountryCode {get;set;}
		public string ConstructionType {get;set;}
		public string Date {get;set;}
		/// <summary>
		/// Each unit value is queued right before the amount it goes with, matching Load positions
		/// 0 to 3.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("EM");
			w.Values.Add(WeightUnitCode);
			w.Values.Add(Weight);
			w.Values.Add(VolumeUnitQualifier);
			w.Values.Add(Volume);
			w.Values.Add(CountryCode);
			w.Values.Add(ConstructionType);
			w.Values.Add(Date);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// Extra elements past position 6 are ignored.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						WeightUnitCode = GetValue(element);
						break;
					case 1:
						Weight = GetValue(element);
						break;
					case 2:
						VolumeUnitQualifier = GetValue(element);
						break;
					case 3:
						Volume = GetValue(element);
						break;
					case 4:
						CountryCode = GetValue(element);
						break;
					case 5:
						ConstructionType = GetValue(element);
						break;
					case 6:
						Date = GetValue(element);
						break;
				}
			}
		}
	}
}
