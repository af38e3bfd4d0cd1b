/*
 * Maps the DMG segment's nine elements onto properties and back. Write emits the tag and the
 * values in declaration order between the base-class calls, and Load reads each element by index
 * into the matching property.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DMG : DocumentSegment
    {
        public DMG()
        {
            Name = "DMG";
        }
        public String DateTimePeriodFormatQualifier { get; set; }
        public String DateTimePeriod { get; set; }
        public String GenderCode { get; set; }
        public String MaritalStatusCode { get; set; }
        public String RaceOrEthnicityCode { get; set; }
        public String CitizenshipStatusCode { get; set; }
        public String CountryCode { get; set; }
        public String BasisOfVerificationCode { get; set; }
        public String Quantity { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DMG");
            // DateTimePeriodFormatQualifier comes right before DateTimePeriod here, and they have
            // the same adjacent order at indexes 0 and 1 in Load.
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(GenderCode);
            w.Values.Add(MaritalStatusCode);
            w.Values.Add(RaceOrEthnicityCode);
            w.Values.Add(CitizenshipStatusCode);
            w.Values.Add(CountryCode);
            w.Values.Add(BasisOfVerificationCode);
            w.Values.Add(Quantity);
            // The literal tag added first matches the Name set in the constructor. The two are
            // separate strings and must be kept equal by hand.
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Loading the same instance twice with segments of different lengths can mix data,
            // because a second, shorter segment overwrites only its own indexes. For example, a
            // two-element segment replaces the two date fields and leaves GenderCode through
            // Quantity from the first load.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: DateTimePeriodFormatQualifier = GetValue(e);
                        break;
                    case 1: DateTimePeriod = GetValue(e);
                        break;
                    case 2: GenderCode = GetValue(e);
                        break;
                    case 3: MaritalStatusCode = GetValue(e);
                        break;
                    case 4: RaceOrEthnicityCode = GetValue(e);
                        break;
                    case 5: CitizenshipStatusCode = GetValue(e);
                        break;
                    case 6: CountryCode = GetValue(e);
                        break;
                    case 7: BasisOfVerificationCode = GetValue(e);
                        break;
                    case 8: Quantity = GetValue(e);
                        break;
                }
            }
        }
    }
}
