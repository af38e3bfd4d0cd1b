/*
 * Holds the seven elements of the CAT segment as strings and converts them to and from the segment
 * form. Write adds the code and the properties in element order, and Load fills them by index from
 * a parsed segment.
 */
using System;
using System.Collections.Generic;
using SolnoVel;
using System.Xml.Serialization;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// SEGMENT "CAT" - CAT Report Information
    /// </summary>
    public class CAT : SolnoVel.DocumentSegment
    {
    
        //-- BEGIN SEGMENT --
        //Name: CAT Report Information
        //Code: CAT

        public CAT()
        {
            // Name equals the literal that Write adds first.
            this.Name = "CAT";
        }
        //Name: Report Type Code
        public System.String ReportTypeCode { get; set; }
        //Name: Report Transmission Code
        public System.String ReportTransmissionCode { get; set; }
        //Name: Version Identifier
        public System.String VersionIdentifier { get; set; }
        //Name: Code List Qualifier Code
        public System.String CodeListQualifierCode { get; set; }
        //Name: Industry Code
        public System.String IndustryCode { get; set; }
        //Name: Industry Code
        public System.String IndustryCode1 { get; set; }
        //Name: Version Identifier
        public System.String VersionIdentifier1 { get; set; }
        public override void Write(WriteArguments w)
        {
            // The base class gets w before the code and values are appended.
            base.Write(w);
            w.Values.Add("CAT");
            w.Values.Add(this.ReportTypeCode);
            w.Values.Add(this.ReportTransmissionCode);
            w.Values.Add(this.VersionIdentifier);
            w.Values.Add(this.CodeListQualifierCode);
            // The two industry codes are elements 4 and 5. The second version identifier, element
            // 6, comes after them rather than beside the first one at element 2.
            w.Values.Add(this.IndustryCode);
            w.Values.Add(this.IndustryCode1);
            w.Values.Add(this.VersionIdentifier1);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Only supplied elements are read. Missing ones leave their properties as they were,
            // and indexes above 6 fall to default and are ignored.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0: this.ReportTypeCode = GetValue(el); break;
                    case 1: this.ReportTransmissionCode = GetValue(el); break;
                    case 2: this.VersionIdentifier = GetValue(el); break;
                    case 3: this.CodeListQualifierCode = GetValue(el); break;
                    case 4: this.IndustryCode = GetValue(el); break;
                    case 5: this.IndustryCode1 = GetValue(el); break;
                    case 6: this.VersionIdentifier1 = GetValue(el); break;
                    default:
                        break;
                }
            }
        }
        //-- END SEGMENT --
    }
}
