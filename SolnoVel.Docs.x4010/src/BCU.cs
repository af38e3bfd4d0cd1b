/*
 * Carries a BCU segment of seven string elements, the first four being the numbered
 * YesNoConditionOrResponseCode properties. Load reads them by index, and Write appends the tag and
 * the same seven values in the same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BCU: DocumentSegment
    {
        public BCU()
        {
            Name = "BCU";
        }
        
        //YesNoConditionOrResponseCode
        public string YesNoConditionOrResponseCode { get; set; }
        //YesNoConditionOrResponseCode1
        public string YesNoConditionOrResponseCode1 { get; set; }
        //YesNoConditionOrResponseCode2
        public string YesNoConditionOrResponseCode2 { get; set; }
        //YesNoConditionOrResponseCode3
        public string YesNoConditionOrResponseCode3 { get; set; }
        //ActionCode
        public string ActionCode { get; set; }
        //ReferenceIdentification
        public string ReferenceIdentification { get; set; }
        //Date
        public string Date { get; set; }

        

        /// <summary>
        /// The four response codes occupy consecutive slots right after the tag. Inserting a
        /// property between them would move every later value to a new position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BCU");
            
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            w.Values.Add(this.YesNoConditionOrResponseCode3);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Element positions 0 to 3 go to the four response codes, 4 to ActionCode, 5 to
        /// ReferenceIdentification and 6 to Date. Extra elements are skipped, and a missing Date
        /// element leaves Date unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.YesNoConditionOrResponseCode = GetValue(y);
                        break;
                    case 1:
                        this.YesNoConditionOrResponseCode1 = GetValue(y);
                        break;
                    case 2:
                        this.YesNoConditionOrResponseCode2 = GetValue(y);
                        break;
                    case 3:
                        this.YesNoConditionOrResponseCode3 = GetValue(y);
                        break;
                    case 4:
                        this.ActionCode = GetValue(y);
                        break;
                    case 5:
                        this.ReferenceIdentification = GetValue(y);
                        break;
                    // Final case; index 6 is the highest index that changes state.
                    case 6:
                        this.Date = GetValue(y);
                        break;

                }
            }
        }
    }
}
