/*
 * Maps a DTP segment to three text properties, loaded by element position and written after the
 * DTP tag in that same order.
 */
namespace SolnoVel.Docs.x4010
{
	public class DTP : DocumentSegment
	{
		public DTP() : base()
		{ 
			Name = "DTP"; 
		}

        public string DateTimeQualifier { get; set; }
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }


		public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DTP");
            w.Values.Add(DateTimeQualifier);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            // Elements beyond index 2 are ignored, and an absent element leaves its property
            // unchanged, so a one-element segment sets only DateTimeQualifier.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: 
                        DateTimeQualifier = GetValue(element);
                        break;
                    case 1: 
                        DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 2: 
                        DateTimePeriod = GetValue(element);
                        break;

                }
            }
        }
    }

}
