/*
 * Holds one RS segment as six string elements. Write appends the tag and then the elements in
 * declaration order to w.Values, and after that calls WriteToBuffer. Load assigns them from a
 * parsed segment by index in the same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RS : DocumentSegment
    {
        public RS()
        {
            Name = "RS";
        }
        
        public string AssignedNumber { get; set; }

        /// <summary>
        /// AssignedNumber and Number are separate elements at indices 0 and 1.
        /// </summary>
        public string Number { get; set; }
        public string RateLevelQualifierCode { get; set; }
        public string RateLevel { get; set; }

        //Date
        public string Date { get; set; }

        //Date
        public string Date1 { get; set; }
        
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("RS");
            w.Values.Add(AssignedNumber);
            w.Values.Add(Number);
            w.Values.Add(RateLevelQualifierCode);
            w.Values.Add(RateLevel);
            w.Values.Add(Date);
            w.Values.Add(Date1);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave their properties untouched. For example, with four
            // elements neither date is assigned. Indices beyond 5 are ignored.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        AssignedNumber = GetValue(element);
                        break;
                    case 1:
                        Number = GetValue(element);
                        break;
                    case 2:
                        RateLevelQualifierCode = GetValue(element);
                        break;
                    case 3:
                        RateLevel = GetValue(element);
                        break;
                    case 4:
                        Date = GetValue(element);
                        break;
                    case 5:
                        Date1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
