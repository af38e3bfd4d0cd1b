/*
 * Maps the SCD segment to seven string properties. Two employment-status and date pairs sit at
 * elements 0–1 and 2–3, followed by AgencyQualifierCode, IndustryCode and GenderCode at 4–6. Write
 * adds the SCD tag and then all seven properties in that same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class SCD:DocumentSegment
    {
        public SCD()
        {
            Name = "SCD";
        }

        public string EmploymentStatusCode { get; set; }

        public string Date { get; set; }

        /// <summary>
        /// EmploymentStatusCode1 is element 2 and Date1 is element 3, so each suffixed property
        /// sits two places after its unsuffixed counterpart.
        /// </summary>
        public string EmploymentStatusCode1 { get; set; }

        public string Date1 { get; set; }

        public string AgencyQualifierCode { get; set; }

        public string IndustryCode { get; set; }

        public string GenderCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SCD");
            // Each property is added even when null, which keeps the second pair at the third and
            // fourth value positions after the tag.
            w.Values.Add(EmploymentStatusCode);
            w.Values.Add(Date);
            w.Values.Add(EmploymentStatusCode1);
            w.Values.Add(Date1);
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(IndustryCode);
            w.Values.Add(GenderCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with only two elements fills the first pair and leaves the rest untouched.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        EmploymentStatusCode = GetValue(item);
                        break;
                    case 1:
                        Date = GetValue(item);
                        break;
                    case 2:
                        EmploymentStatusCode1 = GetValue(item);
                        break;
                    case 3:
                        Date1 = GetValue(item);
                        break;
                    case 4:
                        AgencyQualifierCode = GetValue(item);
                        break;
                    case 5:
                        IndustryCode = GetValue(item);
                        break;
                    case 6:
                        GenderCode = GetValue(item);
                        break;
                }
            }
        }
    }
}
