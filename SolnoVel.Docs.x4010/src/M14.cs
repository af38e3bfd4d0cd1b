
/*
 * Maps one M14 segment to eleven string properties and back. Write adds the literal tag and then
 * each property, in declaration order, to w.Values between base.Write and base.WriteToBuffer. Load
 * assigns incoming element i to the i-th property. Both directions depend only on this shared
 * position order.
 */
namespace SolnoVel.Docs.x4010 {
    public class M14 : DocumentSegment {
        public M14() {
            // Name is set to the same tag that Write adds before the properties.
            Name = @"M14";
        }

        public string BillOfLadingWaybillNumber { get; set; }

        public string BillOfLadingStatusCode { get; set; }

        /// <summary>
        /// Here CustomsEntryNumber comes before CustomsEntryTypeCode (elements 2 and 3), the
        /// reverse of their order in M12, so a shared helper cannot assume one layout.
        /// </summary>
        public string CustomsEntryNumber { get; set; }

        public string CustomsEntryTypeCode { get; set; }

        /// <summary>
        /// Date is kept as the raw string, with no parsing or format check in this class.
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// BillOfLadingWaybillNumber1 is element 5, independent of BillOfLadingWaybillNumber at
        /// element 0.
        /// </summary>
        public string BillOfLadingWaybillNumber1 { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        public string StandardCarrierAlphaCode1 { get; set; }

        public string Quantity { get; set; }

        public string ReferenceIdentification { get; set; }

        public string LocationIdentifier { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag is added first, so the first property, BillOfLadingWaybillNumber, is the
            // second value added here.
            w.Values.Add(@"M14");
            w.Values.Add(BillOfLadingWaybillNumber);
            w.Values.Add(BillOfLadingStatusCode);
            w.Values.Add(CustomsEntryNumber);
            w.Values.Add(CustomsEntryTypeCode);
            w.Values.Add(Date);
            w.Values.Add(BillOfLadingWaybillNumber1);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(Quantity);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(LocationIdentifier);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // Only elements that are present are assigned, and missing trailing ones leave their
            // properties as they were.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                // Indexes past 10 fall through with no case. For example, a 6-element segment
                // stops at BillOfLadingWaybillNumber1 and leaves the carrier codes unchanged.
                switch (i) {
                    case 0:
                        BillOfLadingWaybillNumber = GetValue(element);
                        break;
                    case 1:
                        BillOfLadingStatusCode = GetValue(element);
                        break;
                    case 2:
                        CustomsEntryNumber = GetValue(element);
                        break;
                    case 3:
                        CustomsEntryTypeCode = GetValue(element);
                        break;
                    case 4:
                        Date = GetValue(element);
                        break;
                    case 5:
                        BillOfLadingWaybillNumber1 = GetValue(element);
                        break;
                    case 6:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 7:
                        StandardCarrierAlphaCode1 = GetValue(element);
                        break;
                    case 8:
                        Quantity = GetValue(element);
                        break;
                    case 9:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 10:
                        LocationIdentifier = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
