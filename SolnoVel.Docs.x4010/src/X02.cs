/*
 * Holds three carrier codes and two bill of lading numbers for the "X02" segment. Write appends
 * the tag and the five properties in declaration order before base.WriteToBuffer. Load assigns a
 * LightWeightSegment's elements by index.
 */
namespace SolnoVel.Docs.x4010
{
    public class X02 : DocumentSegment
    {
        public X02()
        {
            this.Name = "X02";
        }

        /// <summary>
        /// The order does not alternate evenly: two carrier codes come at indexes 0 and 1, then a
        /// waybill number at 2, a third carrier code at 3 and the second waybill number at 4.
        /// </summary>
        public string StandardCarrierAlphaCode {get; set;}
        public string StandardCarrierAlphaCode1 {get; set;}
        public string BillOfLadingWaybillNumber {get; set;}
        public string StandardCarrierAlphaCode2 {get; set;}
        public string BillOfLadingWaybillNumber1 {get; set;}

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("X02");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(BillOfLadingWaybillNumber);
            w.Values.Add(StandardCarrierAlphaCode2);
            w.Values.Add(BillOfLadingWaybillNumber1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // Indexes above 4 are ignored. A three-element segment leaves
            // StandardCarrierAlphaCode2 and BillOfLadingWaybillNumber1 unchanged.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        StandardCarrierAlphaCode = base.GetValue(element);
                        break;
                    case 1:
                        StandardCarrierAlphaCode1 = base.GetValue(element);
                        break;
                    case 2:
                        BillOfLadingWaybillNumber = base.GetValue(element);
                        break;
                    case 3:
                        StandardCarrierAlphaCode2 = base.GetValue(element);
                        break;
                    case 4:
                        BillOfLadingWaybillNumber1 = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
