/*
 * Maps an M0 segment's four string elements to properties by position. Load reads them by index,
 * and Write emits the tag and the same four in that order.
 */
namespace SolnoVel.Docs.x4010
{
    public class M0 : DocumentSegment
    {
        public M0()
        {
            this.Name = "M0";
        }

        public string LetterOfCreditNumber { get; set; }

        public string Date { get; set; }

        public string Date1 { get; set; }

        public string Date2 { get; set; }

        /// <summary>
        /// This class keeps and writes the three date properties as stored strings and does not
        /// parse or format them. Date2 (element 3) is entry 4.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("M0");
            w.Values.Add(LetterOfCreditNumber);
            w.Values.Add(Date);
            w.Values.Add(Date1);
            w.Values.Add(Date2);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Indices above 3 are skipped, and absent elements leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        LetterOfCreditNumber = GetValue(element);
                        break;
                    case 1:
                        Date = GetValue(element);
                        break;
                    case 2:
                        Date1 = GetValue(element);
                        break;
                    case 3:
                        Date2 = GetValue(element);
                        break;
                }
            }
        }
    }
}
