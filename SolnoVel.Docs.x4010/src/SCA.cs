/*
 * Maps the SCA segment to seven string properties by position, from CodeListQualifierCode at
 * element 0 through RangeMaximum at element 6. Write adds the SCA tag followed by the same seven
 * values in the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class SCA:DocumentSegment
    {
        public SCA()
        {
            Name = "SCA";
        }

        public string CodeListQualifierCode { get; set; }

        public string IndustryCode { get; set; }

        public string StatisticCode { get; set; }

        public string Quantity { get; set; }

        /// <summary>
        /// Quantity1 is element 4, directly after Quantity, and only the index distinguishes the
        /// two.
        /// </summary>
        public string Quantity1 { get; set; }

        public string RangeMinimum { get; set; }

        public string RangeMaximum { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SCA");
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(IndustryCode);
            w.Values.Add(StatisticCode);
            w.Values.Add(Quantity);
            w.Values.Add(Quantity1);
            // RangeMinimum and RangeMaximum are strings and are not compared, so they are written
            // exactly as given, whatever their relative values.
            w.Values.Add(RangeMinimum);
            w.Values.Add(RangeMaximum);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements after index 6 fall outside the switch and are dropped, and missing ones
            // leave their properties unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        CodeListQualifierCode = GetValue(item);
                        break;
                    case 1:
                        IndustryCode = GetValue(item);
                        break;
                    case 2:
                        StatisticCode = GetValue(item);
                        break;
                    case 3:
                        Quantity = GetValue(item);
                        break;
                    case 4:
                        Quantity1 = GetValue(item);
                        break;
                    case 5:
                        RangeMinimum = GetValue(item);
                        break;
                    case 6:
                        RangeMaximum = GetValue(item);
                        break;
                }
            }
        }
    }
}
