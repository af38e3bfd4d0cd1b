/*
 * Converts the DMA segment between nine properties and a positional value list. Write appends the
 * tag and then the properties in order, and Load sets them from segment elements by index. Pairs
 * such as ReferenceIdentification and ReferenceIdentification1 are distinguished only by their
 * positions.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DMA : DocumentSegment
    {
        public DMA()
        {
            Name = "DMA";
        }
        public String ReferenceIdentification { get; set; }
        public String StateOrProvinceCode { get; set; }
        public String ReferenceIdentification1 { get; set; }
        public String StateOrProvinceCode1 { get; set; }
        public String ApplicantTypeCode { get; set; }
        public String LicensingAgencyCode { get; set; }
        public String CountryCode { get; set; }
        public String LanguageCode { get; set; }
        public String StatusCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DMA");
            w.Values.Add(ReferenceIdentification);
            // ReferenceIdentification and StateOrProvinceCode alternate with their numbered copies
            // at indexes 0 to 3 in Load. Moving one line here without the matching case would
            // cross the pairs.
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(StateOrProvinceCode1);
            w.Values.Add(ApplicantTypeCode);
            w.Values.Add(LicensingAgencyCode);
            w.Values.Add(CountryCode);
            w.Values.Add(LanguageCode);
            w.Values.Add(StatusCode);
            // At this point ten values, the tag and nine properties, are in the list for
            // WriteToBuffer.
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 8 are ignored. A segment that stops early, for instance after
            // index 3, leaves ApplicantTypeCode through StatusCode as they were.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: ReferenceIdentification = GetValue(e);
                        break;
                    case 1: StateOrProvinceCode = GetValue(e);
                        break;
                    case 2: ReferenceIdentification1 = GetValue(e);
                        break;
                    case 3: StateOrProvinceCode1 = GetValue(e);
                        break;
                    case 4: ApplicantTypeCode = GetValue(e);
                        break;
                    case 5: LicensingAgencyCode = GetValue(e);
                        break;
                    case 6: CountryCode = GetValue(e);
                        break;
                    case 7: LanguageCode = GetValue(e);
                        break;
                    case 8: StatusCode = GetValue(e);
                        break;
                }
            }
        }
    }
}
