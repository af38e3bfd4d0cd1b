/*
 * Converts the NM1 segment between nine positional string values and named properties. Write
 * appends the tag and the properties from EntityIdentifierCode to IdentificationCode, then calls
 * WriteToBuffer. Load assigns parsed elements by index in that same order.
 */
using SolnoVel;
using SolnoVel.Documents;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class NM1: DocumentSegment
    {
        public NM1():base()
        {
            this.Name = "NM1";
        }
        public string EntityIdentifierCode { get; set; }
        public string EntityTypeQualifier { get; set; }
        /// <summary>
        /// Holds either a last name or an organization name in the same position. The code does not
        /// check EntityTypeQualifier to decide which one it is.
        /// </summary>
        public string NameLastOrOrganizationName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string NamePrefix { get; set; }
        public string NameSuffix { get; set; }
        /// <summary>
        /// IdentificationCodeQualifier comes before IdentificationCode, at indexes 7 and 8. The
        /// pair is written and read as two separate strings, with no check that both are present.
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("NM1");
            w.Values.Add(this.EntityIdentifierCode);
            w.Values.Add(this.EntityTypeQualifier);
            w.Values.Add(this.NameLastOrOrganizationName);
            w.Values.Add(this.FirstName);
            w.Values.Add(this.MiddleName);
            w.Values.Add(this.NamePrefix);
            w.Values.Add(this.NameSuffix);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Elements beyond index 8 are ignored. If a segment ends early, for example after index 2,
        /// the remaining name parts and identification fields keep their earlier values rather than
        /// being cleared.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0;i<segment.Elements.Count;++i)
            {
                LightWeightElement element=segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.EntityIdentifierCode=this.GetValue(element);
                        break;
                    case 1:
                        this.EntityTypeQualifier=this.GetValue(element);
                        break;
                    case 2:
                        this.NameLastOrOrganizationName=this.GetValue(element);
                        break;
                    case 3:
                        this.FirstName=this.GetValue(element);
                        break;
                    case 4:
                        this.MiddleName=this.GetValue(element);
                        break;
                    case 5:
                        this.NamePrefix=this.GetValue(element);
                        break;
                    case 6:
                        this.NameSuffix=this.GetValue(element);
                        break;
                    case 7:
                        this.IdentificationCodeQualifier=this.GetValue(element);
                        break;
                    case 8:
                        this.IdentificationCode=this.GetValue(element);
                        break;
                }
            }
        }
    }
}
