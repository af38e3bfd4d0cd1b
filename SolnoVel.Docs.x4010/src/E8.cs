/*
 * Reads and writes the two-value E8 segment, with position 0 mapped to BlockIdentification and
 * position 1 to MovementAuthorityCode.
 */
namespace SolnoVel.Docs.x4010
{
	public class E8 : DocumentSegment
	{
		public E8()
		{
			Name = "E8";
		}
		
		public string BlockIdentification {get;set;}
		public string MovementAuthorityCode {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("E8");
			w.Values.Add(BlockIdentification);
			w.Values.Add(MovementAuthorityCode);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			// A one-element segment sets only BlockIdentification. MovementAuthorityCode keeps its
			// prior value, which is null on a fresh instance.
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						BlockIdentification = GetValue(element);
						break;
					case 1:
						MovementAuthorityCode = GetValue(element);
						break;
				}
			}
		}
	}
}
