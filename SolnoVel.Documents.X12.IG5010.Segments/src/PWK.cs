/*
 * Converts the PWK segment between six positional string values and named properties. Write emits
 * the tag and the six values in order, and Load assigns parsed elements by index.
 */
using SolnoVel;
using SolnoVel.Documents;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class PWK: DocumentSegment
    {
        public PWK():base()
        {
            this.Name = "PWK";
        }
        public string ReportTypeCode { get; set; }
        public string ReportTransmissionCode { get; set; }
        /// <summary>
        /// Kept as text, so Load stores no count and Write emits the string as set.
        /// </summary>
        public string ReportCopiesNeeded { get; set; }
        /// <summary>
        /// The last three fields are read from indexes 3 to 5, but nothing links them except their
        /// position.
        /// </summary>
        public string EntityIdentifierCode { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PWK");
            w.Values.Add(this.ReportTypeCode);
            w.Values.Add(this.ReportTransmissionCode);
            w.Values.Add(this.ReportCopiesNeeded);
            w.Values.Add(this.EntityIdentifierCode);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Index 0 is ReportTypeCode, the first value after the tag in Write. Indexes above 5 are
        /// dropped, and missing trailing elements leave EntityIdentifierCode and the identification
        /// fields as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0;i<segment.Elements.Count;++i)
            {
                LightWeightElement element=segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.ReportTypeCode=this.GetValue(element);
                        break;
                    case 1:
                        this.ReportTransmissionCode=this.GetValue(element);
                        break;
                    case 2:
                        this.ReportCopiesNeeded=this.GetValue(element);
                        break;
                    case 3:
                        this.EntityIdentifierCode=this.GetValue(element);
                        break;
                    case 4:
                        this.IdentificationCodeQualifier=this.GetValue(element);
                        break;
                    case 5:
                        this.IdentificationCode=this.GetValue(element);
                        break;
                }
            }
        }
    }
}
