/*
 * Holds the four DN elements. Write outputs them as the tag followed by the properties in order,
 * and Load reads them from element indexes 0 to 3.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DN : DocumentSegment
    {
        public DN()
        {
            Name = "DN";
        }
        public String DateQualifier { get; set; }
        public String Date { get; set; }
        public String DemandArea { get; set; }
        public String FinancialStatus { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DN");
            w.Values.Add(DateQualifier);
            // DateQualifier is written just before Date, matching indexes 0 and 1 in Load.
            w.Values.Add(Date);
            w.Values.Add(DemandArea);
            w.Values.Add(FinancialStatus);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indexes above 3 are ignored, and missing trailing elements leave their properties
            // unchanged.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: DateQualifier = GetValue(e);
                        break;
                    case 1: Date = GetValue(e);
                        break;
                    case 2: DemandArea = GetValue(e);
                        break;
                    case 3: FinancialStatus = GetValue(e);
                        break;
                }
            }
        }
    }
}
