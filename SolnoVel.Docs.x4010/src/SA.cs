/*
 * Maps the SA segment to five string properties, element 0 to Date through element 4 to Date1.
 * Write emits the SA tag followed by the same five values in that order.
 */
namespace SolnoVel.Docs.x4010
{
    public class SA:DocumentSegment
    {
        public SA()
        {
            Name = "SA";
        }

        public string Date { get; set; }

        public string ActionCode { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        public string Name30CharacterFormat { get; set; }

        /// <summary>
        /// Date1 is the fifth element, not the second: three other elements separate Date and Date1
        /// in both Write and Load.
        /// </summary>
        public string Date1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SA");
            w.Values.Add(Date);
            w.Values.Add(ActionCode);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(Name30CharacterFormat);
            w.Values.Add(Date1);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Extra elements are ignored, and missing ones leave their properties as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        Date = GetValue(item);
                        break;
                    case 1:
                        ActionCode = GetValue(item);
                        break;
                    case 2:
                        StandardCarrierAlphaCode = GetValue(item);
                        break;
                    case 3:
                        Name30CharacterFormat = GetValue(item);
                        break;
                    case 4:
                        Date1 = GetValue(item);
                        break;
                }
            }
        }
    }
}
