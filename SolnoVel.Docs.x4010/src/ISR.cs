/*
 * Maps the three elements of an ISR segment, the status code, the date and the reason code, onto
 * string properties. Load reads them by index, and Write writes them back after the tag in the
 * same order.
 */
namespace SolnoVel.Docs.x4010
{
    //Shipment Status Information

    public class ISR : DocumentSegment
    {
        public ISR()
        {
            Name = "ISR";
        }
        public string ShipmentOrderStatusCode { get; set; }
        public string Date { get; set; }
        public string StatusReasonCode { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ISR");
            w.Values.Add(ShipmentOrderStatusCode);
            w.Values.Add(Date);
            w.Values.Add(StatusReasonCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                // Index 0 is the status code, not the tag, because Write places the tag before
                // element 0, and a fourth element would match no case.
                switch (i)
                {
                    case 0:
                        ShipmentOrderStatusCode = GetValue(ele);
                        break;
                    case 1:
                        Date = GetValue(ele);
                        break;
                    case 2:
                        StatusReasonCode = GetValue(ele);
                        break;
                }
            }
        }
    }
}
