
/*
 * Maps one M20 segment to nine string properties and back. Write adds the literal tag and then
 * each property, in declaration order, to w.Values inside the base.Write / base.WriteToBuffer
 * bracket. Load assigns element i of the incoming segment to the i-th property. The equipment and
 * qualifier pairs depend purely on position, so the order must match in both methods.
 */
namespace SolnoVel.Docs.x4010 {
    public class M20 : DocumentSegment {
        public M20() {
            // Name is set to the same tag that Write adds ahead of the properties.
            Name = @"M20";
        }

        public string StandardCarrierAlphaCode { get; set; }

        public string BillOfLadingWaybillNumber { get; set; }

        /// <summary>
        /// EquipmentInitial and EquipmentNumber are elements 2 and 3, and they are stored
        /// separately without being joined.
        /// </summary>
        public string EquipmentInitial { get; set; }

        public string EquipmentNumber { get; set; }

        public string LocationQualifier { get; set; }

        public string LocationIdentifier { get; set; }

        /// <summary>
        /// This qualifier (element 6) and ReferenceIdentification (element 7) are independent, and
        /// nothing enforces that both are set.
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }

        public string ReferenceIdentification { get; set; }

        public string FreeformDescription { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag is added first, so each property's value position is one past its Load
            // index.
            w.Values.Add(@"M20");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(BillOfLadingWaybillNumber);
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(LocationQualifier);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(FreeformDescription);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // Only present elements are assigned, so a short segment leaves the later properties
            // holding earlier values.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                // Index 8 is the last case. For example, a 4-element segment fills
                // StandardCarrierAlphaCode through EquipmentNumber only.
                switch (i) {
                    case 0:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 1:
                        BillOfLadingWaybillNumber = GetValue(element);
                        break;
                    case 2:
                        EquipmentInitial = GetValue(element);
                        break;
                    case 3:
                        EquipmentNumber = GetValue(element);
                        break;
                    case 4:
                        LocationQualifier = GetValue(element);
                        break;
                    case 5:
                        LocationIdentifier = GetValue(element);
                        break;
                    case 6:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 7:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 8:
                        FreeformDescription = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
