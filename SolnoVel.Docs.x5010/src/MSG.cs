/*
 * Maps the three elements of an MSG segment to string properties. Write queues "MSG" and the three
 * values in order, and Load reads parsed elements back by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class MSG : DocumentSegment
    {
        public MSG()
        {
        
            Name = "MSG";

        }
        public string FreeformMessageText { get; set; }
        
        public string PrinterCarriageControlCode { get; set; }
        
        public string Number { get; set; }


        /// <summary>
        /// Four values are queued in every call: the tag, the text, the carriage control code and
        /// Number, null or not.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("MSG");
            w.Values.Add(this.FreeformMessageText);
            w.Values.Add(this.PrinterCarriageControlCode);
            w.Values.Add(this.Number);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // A one-element segment sets only FreeformMessageText; PrinterCarriageControlCode and
            // Number keep earlier values. Indexes past 2 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.FreeformMessageText = base.GetValue(e);
                        break;
                    case 1:
                        this.PrinterCarriageControlCode = base.GetValue(e);
                        break;
                    case 2:
                        this.Number = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
