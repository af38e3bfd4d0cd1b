
/*
 * Maps one M10 segment to twelve string properties and back. Write adds the literal tag and then
 * each property, in declaration order, to w.Values, placing them between base.Write and
 * base.WriteToBuffer. Load reverses this by position, assigning element i of the incoming segment
 * to the i-th property. Because field identity rests only on position, the property order in Write
 * and the case numbers in Load must stay matched.
 */
namespace SolnoVel.Docs.x4010 {
    public class M10 : DocumentSegment {
        public M10() {
            // Name is set to the same tag string that Write adds ahead of the property values.
            Name = @"M10";
        }

        public string StandardCarrierAlphaCode { get; set; }

        public string TransportationMethodTypeCode { get; set; }

        public string CountryCode { get; set; }

        public string VesselCode { get; set; }

        public string VesselName { get; set; }

        public string FlightVoyageNumber { get; set; }

        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Quantity is stored as text, and neither method converts it to a number.
        /// </summary>
        public string Quantity { get; set; }

        public string ManifestTypeCode { get; set; }

        public string VesselCodeQualifier { get; set; }

        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// ReferenceIdentification1 is its own position (element 11, the last one), distinct from
        /// ReferenceIdentification at element 6.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag comes first, so StandardCarrierAlphaCode is the second value added here but
            // element 0 in Load.
            w.Values.Add(@"M10");
            // All twelve properties are added unconditionally, null or not, giving thirteen Add
            // calls in all, counting the tag.
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(CountryCode);
            w.Values.Add(VesselCode);
            w.Values.Add(VesselName);
            w.Values.Add(FlightVoyageNumber);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Quantity);
            w.Values.Add(ManifestTypeCode);
            w.Values.Add(VesselCodeQualifier);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(ReferenceIdentification1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // The loop is bounded by the incoming element count, so missing trailing elements
            // leave their properties untouched rather than reset.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                // Indexes past 11 have no case and are ignored. For example, a five-element
                // segment fills StandardCarrierAlphaCode through VesselName, and
                // FlightVoyageNumber onward keep their earlier values.
                switch (i) {
                    case 0:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 1:
                        TransportationMethodTypeCode = GetValue(element);
                        break;
                    case 2:
                        CountryCode = GetValue(element);
                        break;
                    case 3:
                        VesselCode = GetValue(element);
                        break;
                    case 4:
                        VesselName = GetValue(element);
                        break;
                    case 5:
                        FlightVoyageNumber = GetValue(element);
                        break;
                    case 6:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 7:
                        Quantity = GetValue(element);
                        break;
                    case 8:
                        ManifestTypeCode = GetValue(element);
                        break;
                    case 9:
                        VesselCodeQualifier = GetValue(element);
                        break;
                    case 10:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 11:
                        ReferenceIdentification1 = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
