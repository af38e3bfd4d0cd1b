
/*
 * Maps one M15 segment to twelve string properties and back. Write adds the literal tag followed
 * by every property, in declaration order, to w.Values, bracketed by base.Write and
 * base.WriteToBuffer. Load assigns element i of the incoming segment to the i-th property. Fields
 * are identified only by position, so Write's order and Load's case numbers must change together.
 */
namespace SolnoVel.Docs.x4010 {
    public class M15 : DocumentSegment {
        public M15() {
            // Name is set to the tag string that Write adds first.
            Name = @"M15";
        }

        public string NotificationEntityQualifier { get; set; }

        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Date and Time (elements 2 and 5) are not adjacent, and both are stored as unparsed
        /// strings.
        /// </summary>
        public string Date { get; set; }

        public string LocationIdentifier { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        public string Time { get; set; }

        public string SealNumber { get; set; }

        /// <summary>
        /// ReferenceIdentification1 is element 7, and StandardCarrierAlphaCode1 is element 8. Both
        /// are separate from their unsuffixed forms at elements 1 and 4.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }

        public string StandardCarrierAlphaCode1 { get; set; }

        public string CityName { get; set; }

        public string StateOrProvinceCode { get; set; }

        public string YesNoConditionOrResponseCode { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag precedes the properties, so NotificationEntityQualifier is element 0 in Load
            // but the second value added here.
            w.Values.Add(@"M15");
            // All twelve properties are added regardless of null, making thirteen Add calls with
            // the tag.
            w.Values.Add(NotificationEntityQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(Time);
            w.Values.Add(SealNumber);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(YesNoConditionOrResponseCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // The loop only reaches elements that exist, so properties after a short segment's
            // last element keep their prior values.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                // Eleven is the last case. For example, a 10-element segment fills up to CityName
                // and leaves StateOrProvinceCode and YesNoConditionOrResponseCode untouched.
                switch (i) {
                    case 0:
                        NotificationEntityQualifier = GetValue(element);
                        break;
                    case 1:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 2:
                        Date = GetValue(element);
                        break;
                    case 3:
                        LocationIdentifier = GetValue(element);
                        break;
                    case 4:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 5:
                        Time = GetValue(element);
                        break;
                    case 6:
                        SealNumber = GetValue(element);
                        break;
                    case 7:
                        ReferenceIdentification1 = GetValue(element);
                        break;
                    case 8:
                        StandardCarrierAlphaCode1 = GetValue(element);
                        break;
                    case 9:
                        CityName = GetValue(element);
                        break;
                    case 10:
                        StateOrProvinceCode = GetValue(element);
                        break;
                    case 11:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
