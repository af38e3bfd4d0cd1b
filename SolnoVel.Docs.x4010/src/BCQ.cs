/*
 * Represents a six-element BCQ segment. Load copies element values by index into the string
 * properties, and Write appends the BCQ tag and the same properties in matching order. A loaded
 * instance written back therefore keeps each value at the same index after the tag.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BCQ: DocumentSegment
    {
        public BCQ()
        {
            Name = "BCQ";
        }
        
        //TransactionSetPurposeCode
        public string TransactionSetPurposeCode { get; set; }
        //Date
        public string Date { get; set; }
        //Time
        public string Time { get; set; }
        //ReferenceIdentificationQualifier
        public string ReferenceIdentificationQualifier { get; set; }
        //ReferenceIdentification
        public string ReferenceIdentification { get; set; }
        //StandardCarrierAlphaCode
        public string StandardCarrierAlphaCode { get; set; }

        

        public override void Write(WriteArguments w)
        {
            // Base output is added first, so the segment tag follows it.
            base.Write(w);
            w.Values.Add("BCQ");
            
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.StandardCarrierAlphaCode);

            // Receives the list once all six values are present.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Only indexes 0 to 5 are handled, and a seventh element or beyond is dropped silently.
        /// Missing trailing elements leave the matching properties as they were; for example, Time
        /// stays null if the segment has just 2 elements.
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
                        this.Date = GetValue(y);
                        break;
                    case 2:
                        this.Time = GetValue(y);
                        break;
                    case 3:
                        this.ReferenceIdentificationQualifier = GetValue(y);
                        break;
                    case 4:
                        this.ReferenceIdentification = GetValue(y);
                        break;
                    case 5:
                        this.StandardCarrierAlphaCode = GetValue(y);
                        break;

                }
            }
        }
    }
}
