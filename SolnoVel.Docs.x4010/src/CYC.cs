/*
 * Holds one CYC segment as six string properties. Write appends "CYC" and the properties to
 * w.Values between the base Write and WriteToBuffer, and Load copies elements 0 to 5 back in that
 * same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class CYC : DocumentSegment
    {
        /// <summary>
        /// Sets Name to the tag text that Write also adds as a separate literal.
        /// </summary>
        public CYC()
        {
            Name = "CYC";
        }


        /// <summary>
        /// Year
        /// </summary>
        public string Year { get; set; }


        /// <summary>
        /// (988) Month of the Year Code
        /// </summary>
        public string MonthOfTheYearCode { get; set; }


        /// <summary>
        /// (1076) Cycle Month Hours
        /// </summary>
        public string CycleMonthHours { get; set; }


        /// <summary>
        /// (1507) Standard Point Location Code
        /// </summary>
        public string StandardPointLocationCode { get; set; }


        /// <summary>
        /// (140) Standard Carrier Alpha Code
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }


        /// <summary>
        /// (1187) AAR Pool Code
        /// </summary>
        public string AARPoolCode { get; set; }

        /// <summary>
        /// This method adds 7 values, the tag and then six properties. Year is stored and written
        /// as text, not as a number.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CYC");
            w.Values.Add(Year);
            w.Values.Add(MonthOfTheYearCode);
            w.Values.Add(CycleMonthHours);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(AARPoolCode);

            // Runs after all seven values are added.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Copies up to six elements by index. Missing positions leave their properties unchanged,
        /// and any index from 6 on is skipped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        Year = GetValue(e);
                        break;

                    case 1:
                        MonthOfTheYearCode = GetValue(e);
                        break;

                    case 2:
                        CycleMonthHours = GetValue(e);
                        break;

                    case 3:
                        StandardPointLocationCode = GetValue(e);
                        break;

                    case 4:
                        StandardCarrierAlphaCode = GetValue(e);
                        break;

                    // AARPoolCode is last, matching the final value Write adds.
                    case 5:
                        AARPoolCode = GetValue(e);
                        break;

                }
            }
        }
    }
}
