/*
 * Holds a T6 segment as seven positional string properties. Write adds the tag and each value in
 * order before the base buffer step. Load assigns incoming elements by index into the same slots,
 * so both methods rely on one shared ordering.
 */
namespace SolnoVel.Docs.x4010
{
    public class T6 : DocumentSegment
    {
        public T6()
        {
            Name = "T6";
        }

        public string AssignedNumber { get; set; }
        public string FreightRate { get; set; }
        public string RateValueQualifier { get; set; }
        public string CityName { get; set; }
        /// <summary>
        /// This is the second rate, qualifier and city group, at elements 4 to 6. It is told apart
        /// from the first group at 1 to 3 only by its position.
        /// </summary>
        public string FreightRate1 { get; set; }
        public string RateValueQualifier1 { get; set; }
        public string CityName1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("T6");
            w.Values.Add(AssignedNumber);
            w.Values.Add(FreightRate);
            w.Values.Add(RateValueQualifier);
            w.Values.Add(CityName);
            w.Values.Add(FreightRate1);
            w.Values.Add(RateValueQualifier1);
            w.Values.Add(CityName1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave their properties untouched, and elements past index
            // 6 are skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        AssignedNumber = GetValue(el);
                        break;
                    case 1:
                        FreightRate = GetValue(el);
                        break;
                    case 2:
                        RateValueQualifier = GetValue(el);
                        break;
                    case 3:
                        CityName = GetValue(el);
                        break;
                    case 4:
                        FreightRate1 = GetValue(el);
                        break;
                    case 5:
                        RateValueQualifier1 = GetValue(el);
                        break;
                    case 6:
                        CityName1 = GetValue(el);
                        break;
                }
            }
        }
    }
}
