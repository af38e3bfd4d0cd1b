/*
 * Maps the seven elements of a CAT segment to string properties. Write queues "CAT" and the seven
 * properties, in declaration order, into w.Values before the base WriteToBuffer call. Load copies
 * the parsed elements back by position. The order in Write and the case numbers in Load must stay
 * in step for a value to land in the same property both ways.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class CAT : DocumentSegment
    {
        public CAT()
        {
        
            Name = "CAT";

        }
        public string ReportTypeCode { get; set; }
        
        public string ReportTransmissionCode { get; set; }
        
        public string VersionIdentifier1 { get; set; }
        
        public string CodeListQualifierCode { get; set; }
        
        public string IndustryCode1 { get; set; }
        
        public string IndustryCode2 { get; set; }
        
        public string VersionIdentifier2 { get; set; }


        /// <summary>
        /// Eight values are queued: the tag and then seven properties. Unset properties go in as
        /// null rather than being left out, so later fields keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CAT");
            w.Values.Add(this.ReportTypeCode);
            w.Values.Add(this.ReportTransmissionCode);
            w.Values.Add(this.VersionIdentifier1);
            w.Values.Add(this.CodeListQualifierCode);
            w.Values.Add(this.IndustryCode1);
            w.Values.Add(this.IndustryCode2);
            w.Values.Add(this.VersionIdentifier2);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // VersionIdentifier1 comes from index 2 and VersionIdentifier2 from index 6, so the
            // number in a name is not its position. Missing trailing elements leave the matching
            // properties unchanged, and extra ones are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.ReportTypeCode = base.GetValue(e);
                        break;
                    case 1:
                        this.ReportTransmissionCode = base.GetValue(e);
                        break;
                    case 2:
                        this.VersionIdentifier1 = base.GetValue(e);
                        break;
                    case 3:
                        this.CodeListQualifierCode = base.GetValue(e);
                        break;
                    case 4:
                        this.IndustryCode1 = base.GetValue(e);
                        break;
                    case 5:
                        this.IndustryCode2 = base.GetValue(e);
                        break;
                    case 6:
                        this.VersionIdentifier2 = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
