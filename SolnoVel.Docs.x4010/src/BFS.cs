/*
 * Holds the ten elements of a BFS segment as strings, a mix of qualifiers, four monetary amounts
 * and two dates. Load assigns them by element index, and Write appends the tag and the same values
 * in that order, so each amount keeps its slot.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BFS: DocumentSegment
    {
        public BFS()
        {
            Name = "BFS";
        }
        
        //RateValueQualifier
        public string RateValueQualifier { get; set; }
        //MonetaryAmount
        public string MonetaryAmount { get; set; }
        //RateValueQualifier1
        public string RateValueQualifier1 { get; set; }
        //MonetaryAmount1
        public string MonetaryAmount1 { get; set; }
        //Date
        public string Date { get; set; }
        //MonetaryAmount2
        public string MonetaryAmount2 { get; set; }
        //Date1
        public string Date1 { get; set; }
        //MonetaryAmount3
        public string MonetaryAmount3 { get; set; }
        //TypeOfIncomeCode
        public string TypeOfIncomeCode { get; set; }
        //YesNoConditionOrResponseCode
        public string YesNoConditionOrResponseCode { get; set; }

        

        /// <summary>
        /// Monetary amounts go out as the stored strings with no numeric parsing or rounding, so a
        /// value loaded as text is added as the same string.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BFS");
            
            w.Values.Add(this.RateValueQualifier);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.RateValueQualifier1);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.Date);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.Date1);
            w.Values.Add(this.MonetaryAmount3);
            w.Values.Add(this.TypeOfIncomeCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Positions 0 to 9 map to the properties; for example, index 3 fills MonetaryAmount1 and
        /// index 5 fills MonetaryAmount2. A segment ending at index 4 leaves MonetaryAmount2 onward
        /// unchanged, and any element past index 9 is ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.RateValueQualifier = GetValue(y);
                        break;
                    case 1:
                        this.MonetaryAmount = GetValue(y);
                        break;
                    case 2:
                        this.RateValueQualifier1 = GetValue(y);
                        break;
                    case 3:
                        this.MonetaryAmount1 = GetValue(y);
                        break;
                    case 4:
                        this.Date = GetValue(y);
                        break;
                    case 5:
                        this.MonetaryAmount2 = GetValue(y);
                        break;
                    case 6:
                        this.Date1 = GetValue(y);
                        break;
                    case 7:
                        this.MonetaryAmount3 = GetValue(y);
                        break;
                    case 8:
                        this.TypeOfIncomeCode = GetValue(y);
                        break;
                    // Last handled index; YesNoConditionOrResponseCode is position 9.
                    case 9:
                        this.YesNoConditionOrResponseCode = GetValue(y);
                        break;

                }
            }
        }
    }
}
