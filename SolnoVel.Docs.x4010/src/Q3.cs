
/*
 * Carries a Q3 segment's two values, Date and ShipmentMethodOfPayment, as strings. Load takes them
 * from elements 0 and 1 of a parsed segment, and Write appends the "Q3" tag and then both values
 * in that same order before calling WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class Q3 : DocumentSegment
    {
        public Q3()
        {
            Name = "Q3";
        }
        public string Date
        {
            get;
            set;
        }
        public string ShipmentMethodOfPayment
        {
            get;
            set;
        }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("Q3");
            w.Values.Add(Date);
            w.Values.Add(ShipmentMethodOfPayment);

            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 1 are ignored; a one-element segment sets only Date and leaves
            // the payment value as it was.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        Date = GetValue(element);
                        break;
                    case 1:
                        ShipmentMethodOfPayment = GetValue(element);
                        break;
                }
            }
        }
    }
}
