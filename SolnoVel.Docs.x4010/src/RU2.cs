/*
 * Holds one RU2 segment as eight string elements. Write appends the tag and the elements in
 * declaration order to w.Values and then calls WriteToBuffer. Load assigns them back by index in
 * the same order. Three date elements are kept as plain strings and differ only by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RU2 : DocumentSegment
    {
        public RU2()
        {
            Name = "RU2";
        }
        
        public string RailRetirementActivityCode { get; set; }
        public string ReferenceIdentification { get; set; }

        //Date
        public string Date { get; set; }
        public string EmploymentStatusCode { get; set; }
        /// <summary>
        /// Amount is stored as raw text and is not parsed as a number.
        /// </summary>
        public string Amount { get; set; }
        public string FrequencyCode { get; set; }

        //Date
        public string Date1 { get; set; }

        //Date
        public string Date2 { get; set; }

        public override void Write(WriteArguments w)
        {
            // base.Write runs before the tag, and WriteToBuffer runs after the eighth element is
            // added.
            base.Write(w);
            w.Values.Add("RU2");
            w.Values.Add(RailRetirementActivityCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(EmploymentStatusCode);
            w.Values.Add(Amount);
            w.Values.Add(FrequencyCode);
            w.Values.Add(Date1);
            w.Values.Add(Date2);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With a six-element segment, Date1 and Date2 are not assigned and keep their prior
            // values. Indices beyond 7 are ignored.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        RailRetirementActivityCode = GetValue(element);
                        break;
                    case 1:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 2:
                        Date = GetValue(element);
                        break;
                    case 3:
                        EmploymentStatusCode = GetValue(element);
                        break;
                    case 4:
                        Amount = GetValue(element);
                        break;
                    case 5:
                        FrequencyCode = GetValue(element);
                        break;
                    case 6:
                        Date1 = GetValue(element);
                        break;
                    case 7:
                        Date2 = GetValue(element);
                        break;
                }
            }
        }
    }
}
