/*
 * Maps twelve string elements of one segment to properties and back. Write adds the tag and the
 * twelve properties between base.Write and base.WriteToBuffer, and Load assigns element i to the
 * property Write puts at position i after the tag. All values, including PostalCode and both
 * country codes, are held as strings, with no format checks here.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class BA1 : DocumentSegment
    {
        public BA1()
        {
            Name = "BA1";
        }

        public string RelatedCompanyIndicationCode { get; set; }

        public string ActionCode { get; set; }

        public string TransportationMethodTypeCode { get; set; }

        public string CountryCode { get; set; }

        public string ReferenceIdentification { get; set; }

        public string PostalCode { get; set; }

        /// <summary>
        /// Second country code, told apart from CountryCode only by position: element 6 rather than
        /// element 3.
        /// </summary>
        public string CountryCode1 { get; set; }

        public string StateOrProvinceCode { get; set; }

        public string Authority { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        public string LocationIdentifier { get; set; }

        public string VesselName { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BA1");

            // Keep this order in step with Load: VesselName is the twelfth value written and is
            // case 11 there. Moving either side alone would swap fields across a load and a write.
            w.Values.Add(RelatedCompanyIndicationCode);
            w.Values.Add(ActionCode);
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(CountryCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(PostalCode);
            w.Values.Add(CountryCode1);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(Authority);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(VesselName);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indices past 11 are skipped. A segment with seven elements fills
            // RelatedCompanyIndicationCode through CountryCode1 and leaves the remaining five
            // properties unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: RelatedCompanyIndicationCode = GetValue(e); break; 
                    case 1: ActionCode = GetValue(e); break; 
                    case 2: TransportationMethodTypeCode = GetValue(e); break; 
                    case 3: CountryCode = GetValue(e); break; 
                    case 4: ReferenceIdentification = GetValue(e); break; 
                    case 5: PostalCode = GetValue(e); break; 
                    case 6: CountryCode1 = GetValue(e); break; 
                    case 7: StateOrProvinceCode = GetValue(e); break; 
                    case 8: Authority = GetValue(e); break; 
                    case 9: StandardCarrierAlphaCode = GetValue(e); break; 
                    case 10: LocationIdentifier = GetValue(e); break; 
                    case 11: VesselName = GetValue(e); break; 
                }
            }
        }
    }
}
