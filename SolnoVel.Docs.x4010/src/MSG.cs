/*
 * Carries the MSG segment's free-form message text, printer carriage control code and number, each
 * kept as an unparsed string and written or loaded in that element order.
 */
namespace SolnoVel.Docs.x4010
{
    public class MSG : DocumentSegment
    {
        public MSG()
        {
            this.Name = "MSG";
        }

        /// <summary>
        /// 933 Free Form Message Text 
        /// Free-form message text
        /// </summary>
        public string FreeFormMessageText { get; set; }

        /// <summary>
        /// 9999 Printer Carriage Control Code 
        /// Code identifying a device formatting option to apply to a printed document.
        /// </summary>
        public string PrinterCarriageControlCode { get; set; }

        /// <summary>
        /// 678 Number
        /// </summary>
        public string Number { get; set; } 

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The literal tag goes first so the three values follow it; their order must match the
            // case indices in Load for a written segment to load back into the same properties.
            w.Values.Add("MSG");
            w.Values.Add(FreeFormMessageText);
            w.Values.Add(PrinterCarriageControlCode);
            w.Values.Add(Number);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                // Index 2 fills Number; any further elements fall through the switch without
                // effect.
                switch (mpc)
                {
                    case 0:
                        this.FreeFormMessageText = GetValue(element);
                        break;
                    case 1:
                        this.PrinterCarriageControlCode = GetValue(element);
                        break;
                    case 2:
                        this.Number = GetValue(element);
                        break;
                }
            }
        }
    }
}
