/*
 * Carries the delivery date, time and time code of an ISE segment as strings. Load fills them by
 * index from a parsed segment, and Write emits them after the tag in the same order.
 */
namespace SolnoVel.Docs.x4010
{
    //Delivery Information

    public class ISE : DocumentSegment
    {
        public ISE()
        {
            Name = "ISE";
        }
        public string DeliveryDate { get; set; }
        public string DeliveryTime { get; set; }
        public string DeliveryTimeCode { get; set; }


        /// <summary>
        /// DeliveryTimeCode is added last even when it is null, so Write always adds exactly three
        /// entries after the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ISE");
            w.Values.Add(DeliveryDate);
            w.Values.Add(DeliveryTime);
            w.Values.Add(DeliveryTimeCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        DeliveryDate = GetValue(ele);
                        break;
                    case 1:
                        DeliveryTime = GetValue(ele);
                        break;
                    case 2:
                        DeliveryTimeCode = GetValue(ele);
                        break;
                }
            }
        }
    }
}
