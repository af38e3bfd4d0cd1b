
/*
 * Maps one M13 segment to ten string properties and back. Write adds the literal tag and then
 * every property, in declaration order, to w.Values inside the base.Write / base.WriteToBuffer
 * pair. Load assigns element i of the incoming segment to the i-th property. The numbered
 * duplicates are separate positions, so changing the order in one method without the other shifts
 * every later field.
 */
namespace SolnoVel.Docs.x4010 {
    public class M13 : DocumentSegment {
        public M13() {
            // Name is set to the tag string that Write adds as its first value.
            Name = @"M13";
        }

        public string StandardCarrierAlphaCode { get; set; }

        public string LocationIdentifier { get; set; }

        public string AmendmentTypeCode { get; set; }

        public string BillOfLadingWaybillNumber { get; set; }

        public string Quantity { get; set; }

        public string AmendmentCode { get; set; }

        public string ActionCode { get; set; }

        /// <summary>
        /// BillOfLadingWaybillNumber1 is element 7, separate from BillOfLadingWaybillNumber at
        /// element 3.
        /// </summary>
        public string BillOfLadingWaybillNumber1 { get; set; }

        /// <summary>
        /// The three carrier codes sit at elements 0, 8 and 9, not side by side.
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }

        public string StandardCarrierAlphaCode2 { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // Because the tag leads, each property's value position is one past its Load index.
            // AmendmentCode, for example, is element 5 in Load and the seventh value added here.
            w.Values.Add(@"M13");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(AmendmentTypeCode);
            w.Values.Add(BillOfLadingWaybillNumber);
            w.Values.Add(Quantity);
            w.Values.Add(AmendmentCode);
            w.Values.Add(ActionCode);
            w.Values.Add(BillOfLadingWaybillNumber1);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(StandardCarrierAlphaCode2);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // Properties beyond the last incoming element keep their previous values, since Load
            // never clears anything.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                // Nine is the highest case, so any eleventh or later element is ignored.
                switch (i) {
                    case 0:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 1:
                        LocationIdentifier = GetValue(element);
                        break;
                    case 2:
                        AmendmentTypeCode = GetValue(element);
                        break;
                    case 3:
                        BillOfLadingWaybillNumber = GetValue(element);
                        break;
                    case 4:
                        Quantity = GetValue(element);
                        break;
                    case 5:
                        AmendmentCode = GetValue(element);
                        break;
                    case 6:
                        ActionCode = GetValue(element);
                        break;
                    case 7:
                        BillOfLadingWaybillNumber1 = GetValue(element);
                        break;
                    case 8:
                        StandardCarrierAlphaCode1 = GetValue(element);
                        break;
                    case 9:
                        StandardCarrierAlphaCode2 = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
