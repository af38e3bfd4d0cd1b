
/*
 * Maps one M21 segment to thirteen string properties and back. Write adds the literal tag and then
 * every property, in declaration order, to w.Values between base.Write and base.WriteToBuffer.
 * Load assigns incoming element i to the i-th property. Carrier codes and waybill numbers repeat
 * with numeric suffixes and are interleaved by position, so reading or reordering them needs the
 * exact index map.
 */
namespace SolnoVel.Docs.x4010 {
    public class M21 : DocumentSegment {
        public M21() {
            // Name is set to the tag string that Write adds first.
            Name = @"M21";
        }

        public string CustomsEntryTypeCode { get; set; }

        public string LocationIdentifier { get; set; }

        /// <summary>
        /// Carrier codes sit at elements 2, 6, 8, 10 and 11. Waybill numbers sit at 3, 7 and 9, so
        /// the pairs alternate until StandardCarrierAlphaCode3 and StandardCarrierAlphaCode4 run
        /// back to back.
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }

        public string BillOfLadingWaybillNumber { get; set; }

        public string MasterInbondTypeCode { get; set; }

        public string InbondControlNumber { get; set; }

        public string StandardCarrierAlphaCode1 { get; set; }

        public string BillOfLadingWaybillNumber1 { get; set; }

        public string StandardCarrierAlphaCode2 { get; set; }

        public string BillOfLadingWaybillNumber2 { get; set; }

        public string StandardCarrierAlphaCode3 { get; set; }

        public string StandardCarrierAlphaCode4 { get; set; }

        /// <summary>
        /// Quantity is the final element, index 12, stored as text without conversion.
        /// </summary>
        public string Quantity { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag leads, so Write makes fourteen Add calls, and CustomsEntryTypeCode is the
            // second value added even though it is element 0 in Load.
            w.Values.Add(@"M21");
            // Every property is added whether or not it is null.
            w.Values.Add(CustomsEntryTypeCode);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(BillOfLadingWaybillNumber);
            w.Values.Add(MasterInbondTypeCode);
            w.Values.Add(InbondControlNumber);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(BillOfLadingWaybillNumber1);
            w.Values.Add(StandardCarrierAlphaCode2);
            w.Values.Add(BillOfLadingWaybillNumber2);
            w.Values.Add(StandardCarrierAlphaCode3);
            w.Values.Add(StandardCarrierAlphaCode4);
            w.Values.Add(Quantity);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // Properties past the last incoming element keep their previous values, and an empty
            // element list changes nothing.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                // Indexes above 12 match no case. For example, an 8-element segment stops at
                // BillOfLadingWaybillNumber1.
                switch (i) {
                    case 0:
                        CustomsEntryTypeCode = GetValue(element);
                        break;
                    case 1:
                        LocationIdentifier = GetValue(element);
                        break;
                    case 2:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 3:
                        BillOfLadingWaybillNumber = GetValue(element);
                        break;
                    case 4:
                        MasterInbondTypeCode = GetValue(element);
                        break;
                    case 5:
                        InbondControlNumber = GetValue(element);
                        break;
                    case 6:
                        StandardCarrierAlphaCode1 = GetValue(element);
                        break;
                    case 7:
                        BillOfLadingWaybillNumber1 = GetValue(element);
                        break;
                    case 8:
                        StandardCarrierAlphaCode2 = GetValue(element);
                        break;
                    case 9:
                        BillOfLadingWaybillNumber2 = GetValue(element);
                        break;
                    case 10:
                        StandardCarrierAlphaCode3 = GetValue(element);
                        break;
                    case 11:
                        StandardCarrierAlphaCode4 = GetValue(element);
                        break;
                    case 12:
                        Quantity = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
