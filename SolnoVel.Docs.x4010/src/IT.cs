/*
 * Holds the control number and the two counts of an IT segment as strings. Load fills them by
 * element index, and Write adds the two-letter tag and then the three values before calling
 * WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    //Mailbag Interconnect Information

    public class IT : DocumentSegment
    {
        public IT()
        {
            Name = "IT";
        }
        public string InterconnectMailbagControlNumber { get; set; }
        /// <summary>
        /// The counts are strings, so Load and Write carry them as text with no numeric check or
        /// conversion.
        /// </summary>
        public string InterconnectMailbagAcknowledgmentCount { get; set; }
        public string InterconnectMailbagInterchangeCount { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IT");
            w.Values.Add(InterconnectMailbagControlNumber);
            w.Values.Add(InterconnectMailbagAcknowledgmentCount);
            w.Values.Add(InterconnectMailbagInterchangeCount);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                // Elements from index 3 onward have no case and are left out.
                switch (i)
                {
                    case 0:
                        InterconnectMailbagControlNumber = GetValue(ele);
                        break;
                    case 1:
                        InterconnectMailbagAcknowledgmentCount = GetValue(ele);
                        break;
                    case 2:
                        InterconnectMailbagInterchangeCount = GetValue(ele);
                        break;
                }
            }
        }
    }
}
