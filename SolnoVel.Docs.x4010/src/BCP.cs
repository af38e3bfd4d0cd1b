/*
 * Holds the thirteen elements of a BCP segment as strings and moves them between a parsed
 * LightWeightSegment and the writer's value list. Load and Write use one shared ordering, from
 * TransactionSetPurposeCode at position 0 to Description1 at position 12. Adding or moving a
 * property therefore means changing both methods in step.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BCP: DocumentSegment
    {
        /// <summary>
        /// Sets the segment identifier in the Name property inherited from DocumentSegment.
        /// </summary>
        public BCP()
        {
            Name = "BCP";
        }
        
        //TransactionSetPurposeCode
        public string TransactionSetPurposeCode { get; set; }
        //ReferenceIdentificationQualifier
        public string ReferenceIdentificationQualifier { get; set; }
        //ReferenceIdentification
        public string ReferenceIdentification { get; set; }
        //Date
        public string Date { get; set; }
        //ContractActionCode
        public string ContractActionCode { get; set; }
        //ContractTypeCode
        public string ContractTypeCode { get; set; }
        //Date1
        public string Date1 { get; set; }
        //Time
        public string Time { get; set; }
        //ChangeOrderSequenceNumber
        public string ChangeOrderSequenceNumber { get; set; }
        //ReferenceIdentification1
        public string ReferenceIdentification1 { get; set; }
        //ReferenceIdentification2
        public string ReferenceIdentification2 { get; set; }
        //Description
        public string Description { get; set; }
        //Description1
        public string Description1 { get; set; }

        

        /// <summary>
        /// Each property becomes one entry in w.Values after the BCP tag, giving fourteen entries
        /// from this class after whatever base.Write contributes. Null properties still occupy
        /// their slot.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Runs before the tag is added, so any values the base class adds precede the tag.
            base.Write(w);
            w.Values.Add("BCP");
            
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date);
            w.Values.Add(this.ContractActionCode);
            w.Values.Add(this.ContractTypeCode);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Time);
            w.Values.Add(this.ChangeOrderSequenceNumber);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.ReferenceIdentification2);
            w.Values.Add(this.Description);
            w.Values.Add(this.Description1);

            // Runs only after the thirteenth value, Description1, is in the list.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Walks every element the segment holds and lets the switch pick the target property. With
        /// 13 elements all properties are set; with 15, indexes 13 and 14 are skipped; with 0,
        /// nothing changes.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                // Only the string GetValue returns is kept, not the element itself.
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.TransactionSetPurposeCode = GetValue(y);
                        break;
                    case 1:
                        this.ReferenceIdentificationQualifier = GetValue(y);
                        break;
                    case 2:
                        this.ReferenceIdentification = GetValue(y);
                        break;
                    case 3:
                        this.Date = GetValue(y);
                        break;
                    case 4:
                        this.ContractActionCode = GetValue(y);
                        break;
                    case 5:
                        this.ContractTypeCode = GetValue(y);
                        break;
                    case 6:
                        this.Date1 = GetValue(y);
                        break;
                    case 7:
                        this.Time = GetValue(y);
                        break;
                    case 8:
                        this.ChangeOrderSequenceNumber = GetValue(y);
                        break;
                    case 9:
                        this.ReferenceIdentification1 = GetValue(y);
                        break;
                    case 10:
                        this.ReferenceIdentification2 = GetValue(y);
                        break;
                    case 11:
                        this.Description = GetValue(y);
                        break;
                    // Index 12, the final mapped position, fills Description1.
                    case 12:
                        this.Description1 = GetValue(y);
                        break;

                }
            }
        }
    }
}
