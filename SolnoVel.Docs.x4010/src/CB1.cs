using System;
using SolnoVel;
using System.Xml.Serialization;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// SEGMENT "CB1" - Cost Accounting, Acquisition Data and Item Information
    /// </summary>
    public class CB1 : SolnoVel.DocumentSegment
    {
    
        //-- BEGIN SEGMENT --
        //Name: Cost Accounting, Acquisition Data and Item Information
        //Code: CB1

        public CB1()
        {
            // The tag set here names the segment before any element is read or written.
            this.Name = "CB1";
        }
        //Name: Acquisition Data Code
        public System.String AcquisitionDataCode { get; set; }
        //Name: Financing Type Code
        public System.String FinancingTypeCode { get; set; }
        /// <summary>
        /// Only two elements are written, in the order Load reads them, followed by the buffer
        /// flush.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("CB1");
            w.Values.Add(this.AcquisitionDataCode);
            w.Values.Add(this.FinancingTypeCode);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Any element past index 1 falls to the default case and is not kept.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0: this.AcquisitionDataCode = GetValue(el); break;
                    case 1: this.FinancingTypeCode = GetValue(el); break;
                    default:
                        break;
                }
            }
        }
        //-- END SEGMENT --
    }
}
