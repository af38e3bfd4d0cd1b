
/*
 * Maps one M11 segment to nineteen string properties and back. Write adds the literal tag followed
 * by every property, in declaration order, to w.Values inside the base.Write / base.WriteToBuffer
 * bracket. Load assigns each incoming element by its index to the property at the same position.
 * Several properties share a base name with a numeric suffix. Each suffix is an independent
 * position, not an entry in a collection, so the suffix alone does not reveal where a field sits.
 */
namespace SolnoVel.Docs.x4010 {
    public class M11 : DocumentSegment {
        public M11() {
            // Name is set to the tag string that Write adds as its first value.
            Name = @"M11";
        }

        public string BillOfLadingWaybillNumber { get; set; }

        public string LocationIdentifier { get; set; }

        public string Quantity { get; set; }

        public string ManifestUnitCode { get; set; }

        /// <summary>
        /// Weight and Volume are kept as strings alongside their unit fields, and nothing here
        /// checks that a unit accompanies a value.
        /// </summary>
        public string Weight { get; set; }

        public string WeightUnitCode { get; set; }

        public string Volume { get; set; }

        public string VolumeUnitQualifier { get; set; }

        public string BillOfLadingTypeCode { get; set; }

        public string PlaceOfReceiptByPrecarrier { get; set; }

        /// <summary>
        /// BillOfLadingWaybillNumber1 is element 10, far from BillOfLadingWaybillNumber at element
        /// 0.
        /// </summary>
        public string BillOfLadingWaybillNumber1 { get; set; }

        /// <summary>
        /// The six carrier-code slots are not contiguous. StandardCarrierAlphaCode through
        /// StandardCarrierAlphaCode3 are elements 11 to 14, ShipperExportDeclarationRequirements
        /// and ExportExceptionCode take 15 and 16, and StandardCarrierAlphaCode4 and
        /// StandardCarrierAlphaCode5 follow at 17 and 18.
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }

        public string StandardCarrierAlphaCode1 { get; set; }

        public string StandardCarrierAlphaCode2 { get; set; }

        public string StandardCarrierAlphaCode3 { get; set; }

        public string ShipperExportDeclarationRequirements { get; set; }

        public string ExportExceptionCode { get; set; }

        public string StandardCarrierAlphaCode4 { get; set; }

        public string StandardCarrierAlphaCode5 { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // With the tag first, Write makes twenty Add calls, and each property's value position
            // is one more than its Load index (Weight: element 4, fifth property value).
            w.Values.Add(@"M11");
            w.Values.Add(BillOfLadingWaybillNumber);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(Quantity);
            w.Values.Add(ManifestUnitCode);
            w.Values.Add(Weight);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(Volume);
            w.Values.Add(VolumeUnitQualifier);
            w.Values.Add(BillOfLadingTypeCode);
            w.Values.Add(PlaceOfReceiptByPrecarrier);
            w.Values.Add(BillOfLadingWaybillNumber1);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(StandardCarrierAlphaCode2);
            w.Values.Add(StandardCarrierAlphaCode3);
            w.Values.Add(ShipperExportDeclarationRequirements);
            w.Values.Add(ExportExceptionCode);
            w.Values.Add(StandardCarrierAlphaCode4);
            w.Values.Add(StandardCarrierAlphaCode5);
            // WriteToBuffer runs only after all nineteen properties have been added, including
            // null ones.
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // The loop covers exactly the elements present, so properties past the end of a short
            // segment keep their prior values. Reusing an instance for a second Load can therefore
            // leave fields from the first.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                // Index 18 is the last case, and any further elements are silently dropped. For
                // example, a 12-element segment fills BillOfLadingWaybillNumber through
                // StandardCarrierAlphaCode and leaves the later carrier codes unchanged.
                switch (i) {
                    case 0:
                        BillOfLadingWaybillNumber = GetValue(element);
                        break;
                    case 1:
                        LocationIdentifier = GetValue(element);
                        break;
                    case 2:
                        Quantity = GetValue(element);
                        break;
                    case 3:
                        ManifestUnitCode = GetValue(element);
                        break;
                    case 4:
                        Weight = GetValue(element);
                        break;
                    case 5:
                        WeightUnitCode = GetValue(element);
                        break;
                    case 6:
                        Volume = GetValue(element);
                        break;
                    case 7:
                        VolumeUnitQualifier = GetValue(element);
                        break;
                    case 8:
                        BillOfLadingTypeCode = GetValue(element);
                        break;
                    case 9:
                        PlaceOfReceiptByPrecarrier = GetValue(element);
                        break;
                    case 10:
                        BillOfLadingWaybillNumber1 = GetValue(element);
                        break;
                    case 11:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 12:
                        StandardCarrierAlphaCode1 = GetValue(element);
                        break;
                    case 13:
                        StandardCarrierAlphaCode2 = GetValue(element);
                        break;
                    case 14:
                        StandardCarrierAlphaCode3 = GetValue(element);
                        break;
                    case 15:
                        ShipperExportDeclarationRequirements = GetValue(element);
                        break;
                    case 16:
                        ExportExceptionCode = GetValue(element);
                        break;
                    case 17:
                        StandardCarrierAlphaCode4 = GetValue(element);
                        break;
                    case 18:
                        StandardCarrierAlphaCode5 = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
