
/*
 * Maps one M2 segment to eight string properties and back. Write adds the literal tag and then
 * each property, in declaration order, to w.Values between base.Write and base.WriteToBuffer. Load
 * assigns incoming element i to the i-th property. The two methods must keep the same order for
 * values to round-trip.
 */
namespace SolnoVel.Docs.x4010 {
    public class M2 : DocumentSegment {
        public M2() {
            // Name is set to the tag string that Write adds as its first value.
            Name = @"M2";
        }

        public string SalesTermsCode { get; set; }

        public string SalesReferenceNumber { get; set; }

        /// <summary>
        /// SalesReferenceDate and DeliveryDate are plain strings, and nothing here parses them.
        /// </summary>
        public string SalesReferenceDate { get; set; }

        public string TransportationTermsCode { get; set; }

        public string SalesComment { get; set; }

        public string DeliveryDate { get; set; }

        /// <summary>
        /// LocationQualifier and LocationIdentifier are independent slots at elements 6 and 7, and
        /// neither is checked against the other.
        /// </summary>
        public string LocationQualifier { get; set; }

        public string LocationIdentifier { get; set; }


        public override void Write(WriteArguments w) {
            base.Write(w);
            // With the tag first, SalesTermsCode is element 0 in Load and the second value added
            // here.
            w.Values.Add(@"M2");
            w.Values.Add(SalesTermsCode);
            w.Values.Add(SalesReferenceNumber);
            w.Values.Add(SalesReferenceDate);
            w.Values.Add(TransportationTermsCode);
            w.Values.Add(SalesComment);
            w.Values.Add(DeliveryDate);
            w.Values.Add(LocationQualifier);
            w.Values.Add(LocationIdentifier);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment) {
            // Absent trailing elements leave their properties unchanged, and indexes above 7 hit
            // no case and are ignored.
            for (var i = 0; i < segment.Elements.Count; i++) {
                var element = segment.Elements[i];
                switch (i) {
                    case 0:
                        SalesTermsCode = GetValue(element);
                        break;
                    case 1:
                        SalesReferenceNumber = GetValue(element);
                        break;
                    case 2:
                        SalesReferenceDate = GetValue(element);
                        break;
                    case 3:
                        TransportationTermsCode = GetValue(element);
                        break;
                    case 4:
                        SalesComment = GetValue(element);
                        break;
                    case 5:
                        DeliveryDate = GetValue(element);
                        break;
                    case 6:
                        LocationQualifier = GetValue(element);
                        break;
                    case 7:
                        LocationIdentifier = GetValue(element);
                        break;
    
                }
            }
        }
    }
}
