
/*
 * Maps one M1 segment to twelve string properties and back. Write adds the literal tag and then
 * every property, in declaration order, to w.Values between the base Write and WriteToBuffer
 * calls. Load walks segment.Elements and assigns element i to the i-th property. The two methods
 * are linked only by that shared fixed order, so a property moved or inserted in one must be moved
 * the same way in the other.
 */
namespace SolnoVel.Docs.x4010 {
    public class M1 : DocumentSegment {
        public M1() {
            // Name holds the same tag that Write adds as its first value, so every new instance
            // carries its tag before Write or Load is called.
            Name = @"M1";
        }

        public string CountryCode { get; set; }

        public string CarriageValue { get; set; }

        public string DeclaredValue { get; set; }

        public string RateValueQualifier { get; set; }

        public string EntityIdentifierCode { get; set; }

        public string FreeFormMessage { get; set; }

        /// <summary>
        /// RateValueQualifier1 is a separate slot, element 6 in Load, not a second copy of
        /// RateValueQualifier at element 3.
        /// </summary>
        public string RateValueQualifier1 { get; set; }

        /// <summary>
        /// MonetaryAmount and the percent fields are plain strings, and nothing here parses or
        /// range-checks them, so numeric text passes through unchanged in both directions.
        /// </summary>
        public string MonetaryAmount { get; set; }

        public string PercentQualifier { get; set; }

        public string Percent { get; set; }

        public string PercentQualifier1 { get; set; }

        public string Percent1 { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag is added before any property, so the value list runs one ahead of Load's
            // indexes: CountryCode is Load's element 0 but the second value added here.
            w.Values.Add(@"M1");
            // Each property gets its own Add call whether or not it is null, so an unset field
            // still takes its place in the sequence.
            w.Values.Add(CountryCode);
            w.Values.Add(CarriageValue);
            w.Values.Add(DeclaredValue);
            w.Values.Add(RateValueQualifier);
            w.Values.Add(EntityIdentifierCode);
            w.Values.Add(FreeFormMessage);
            w.Values.Add(RateValueQualifier1);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(PercentQualifier);
            w.Values.Add(Percent);
            w.Values.Add(PercentQualifier1);
            w.Values.Add(Percent1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // Only indexes present in the segment are assigned, and nothing here clears the other
            // properties. A short segment, or an empty one, leaves the remaining properties
            // holding whatever they held before.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                // No case covers indexes above 11, so those are skipped. For example, a segment
                // with 14 elements sets all twelve properties and drops elements 12 and 13.
                switch (i) {
                    case 0:
                        CountryCode = GetValue(element);
                        break;
                    case 1:
                        CarriageValue = GetValue(element);
                        break;
                    case 2:
                        DeclaredValue = GetValue(element);
                        break;
                    case 3:
                        RateValueQualifier = GetValue(element);
                        break;
                    case 4:
                        EntityIdentifierCode = GetValue(element);
                        break;
                    case 5:
                        FreeFormMessage = GetValue(element);
                        break;
                    case 6:
                        RateValueQualifier1 = GetValue(element);
                        break;
                    case 7:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 8:
                        PercentQualifier = GetValue(element);
                        break;
                    case 9:
                        Percent = GetValue(element);
                        break;
                    case 10:
                        PercentQualifier1 = GetValue(element);
                        break;
                    case 11:
                        Percent1 = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
