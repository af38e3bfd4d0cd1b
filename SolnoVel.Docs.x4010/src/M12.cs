
/*
 * Maps one M12 segment to eleven string properties and back. Write adds the literal tag and then
 * each property, in declaration order, to w.Values between base.Write and base.WriteToBuffer. Load
 * assigns incoming element i to the i-th property. Because no field carries its own label, the
 * declaration order in Write and the case numbers in Load must agree.
 */
namespace SolnoVel.Docs.x4010 {
    public class M12 : DocumentSegment {
        public M12() {
            // Name is set to the same tag string that Write adds before the property values.
            Name = @"M12";
        }

        public string CustomsEntryTypeCode { get; set; }

        public string CustomsEntryNumber { get; set; }

        public string LocationIdentifier { get; set; }

        /// <summary>
        /// LocationIdentifier1 is element 3, a second location independent of LocationIdentifier at
        /// element 2.
        /// </summary>
        public string LocationIdentifier1 { get; set; }

        public string CustomsShipmentValue { get; set; }

        public string InbondControlNumber { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// The qualifier at element 7 and ReferenceIdentification at element 8 are stored
        /// separately, and nothing here requires one when the other is present.
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }

        public string ReferenceIdentification { get; set; }

        public string TransportationMethodTypeCode { get; set; }

        public string VesselName { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag is added first, so CustomsEntryTypeCode is Load's element 0 but the second
            // value added here.
            w.Values.Add(@"M12");
            // Each of the eleven properties is added whether or not it is set.
            w.Values.Add(CustomsEntryTypeCode);
            w.Values.Add(CustomsEntryNumber);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(LocationIdentifier1);
            w.Values.Add(CustomsShipmentValue);
            w.Values.Add(InbondControlNumber);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(VesselName);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // Only indexes present in the segment are assigned, and the rest keep their existing
            // values. An empty element list leaves the object as it was.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                // Indexes above 10 match no case. For example, a 4-element segment sets
                // CustomsEntryTypeCode through LocationIdentifier1 and nothing else.
                switch (i) {
                    case 0:
                        CustomsEntryTypeCode = GetValue(element);
                        break;
                    case 1:
                        CustomsEntryNumber = GetValue(element);
                        break;
                    case 2:
                        LocationIdentifier = GetValue(element);
                        break;
                    case 3:
                        LocationIdentifier1 = GetValue(element);
                        break;
                    case 4:
                        CustomsShipmentValue = GetValue(element);
                        break;
                    case 5:
                        InbondControlNumber = GetValue(element);
                        break;
                    case 6:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 7:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 8:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 9:
                        TransportationMethodTypeCode = GetValue(element);
                        break;
                    case 10:
                        VesselName = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
