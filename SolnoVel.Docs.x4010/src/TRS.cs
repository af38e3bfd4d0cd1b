/*
 * Keeps the five elements of a TRS segment as strings and converts them both ways. Load assigns
 * positions 0 to 4 in declaration order, and Write adds the tag and the same five properties
 * before calling the base buffer writer.
 */
namespace SolnoVel.Docs.x4010
{
    public class TRS : DocumentSegment
    {
        public TRS()
        {
            base.Name = "TRS";
        }
		//ActionCode
        public string ActionCode { get; set; }
		//FreeformDescription
        public string FreeformDescription { get; set; }
		//Percent
        public string Percent { get; set; }
		//YesNoConditionOrResponseCode
        public string YesNoConditionOrResponseCode { get; set; }
		//RateApplicationCode
        public string RateApplicationCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TRS");
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.FreeformDescription);
            // Percent is written back exactly as stored and is never parsed, so a value such as
            // 12.5 round-trips as the same text.
            w.Values.Add(this.Percent);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.RateApplicationCode);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // With three elements, ActionCode, FreeformDescription and Percent are set and the
            // last two properties keep their values; elements past index 4 are skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.ActionCode = this.GetValue(element);
                        break;
                    case 1:
						this.FreeformDescription = this.GetValue(element);
                        break;
                    case 2:
						this.Percent = this.GetValue(element);
                        break;
                    case 3:
						this.YesNoConditionOrResponseCode = this.GetValue(element);
                        break;
                    case 4:
						this.RateApplicationCode = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
