/*
 * Holds a BGN segment's nine elements as strings. Load reads them by element index, and Write
 * appends the BGN tag plus the same nine values in order, with Date, Time and TimeCode at adjacent
 * positions 2 to 4.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BGN: DocumentSegment
    {
        public BGN()
        {
            Name = "BGN";
        }
        
        //TransactionSetPurposeCode
        public string TransactionSetPurposeCode { get; set; }
        //ReferenceIdentification
        public string ReferenceIdentification { get; set; }
        //Date
        public string Date { get; set; }
        //Time
        public string Time { get; set; }
        //TimeCode
        public string TimeCode { get; set; }
        //ReferenceIdentification1
        public string ReferenceIdentification1 { get; set; }
        //TransactionTypeCode
        public string TransactionTypeCode { get; set; }
        //ActionCode
        public string ActionCode { get; set; }
        //SecurityLevelCode
        public string SecurityLevelCode { get; set; }

        

        /// <summary>
        /// Date, Time and TimeCode are written as three separate stored strings; nothing here
        /// combines or validates them.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BGN");
            
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.TimeCode);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.SecurityLevelCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Each index from 0 to 8 has one case. A four-element segment sets
        /// TransactionSetPurposeCode, ReferenceIdentification, Date and Time and leaves TimeCode
        /// onward unchanged. Elements after index 8 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.TransactionSetPurposeCode = GetValue(y);
                        break;
                    case 1:
                        this.ReferenceIdentification = GetValue(y);
                        break;
                    case 2:
                        this.Date = GetValue(y);
                        break;
                    case 3:
                        this.Time = GetValue(y);
                        break;
                    case 4:
                        this.TimeCode = GetValue(y);
                        break;
                    case 5:
                        this.ReferenceIdentification1 = GetValue(y);
                        break;
                    case 6:
                        this.TransactionTypeCode = GetValue(y);
                        break;
                    case 7:
                        this.ActionCode = GetValue(y);
                        break;
                    // Index 8, SecurityLevelCode, ends the mapped range.
                    case 8:
                        this.SecurityLevelCode = GetValue(y);
                        break;

                }
            }
        }
    }
}
