/*
 * Represents a BFR segment with thirteen string elements, among them four numbered date
 * properties. Load copies elements into the properties by index, and Write emits the tag followed
 * by the properties in the same order. Date at index 5 through Date3 at index 8 are told apart
 * only by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BFR: DocumentSegment
    {
        /// <summary>
        /// Assigns the identifier held in the inherited Name.
        /// </summary>
        public BFR()
        {
            Name = "BFR";
        }
        
        //TransactionSetPurposeCode
        public string TransactionSetPurposeCode { get; set; }
        //ReferenceIdentification
        public string ReferenceIdentification { get; set; }
        //ReleaseNumber
        public string ReleaseNumber { get; set; }
        //ScheduleTypeQualifier
        public string ScheduleTypeQualifier { get; set; }
        //ScheduleQuantityQualifier
        public string ScheduleQuantityQualifier { get; set; }
        //Date
        public string Date { get; set; }
        //Date1
        public string Date1 { get; set; }
        //Date2
        public string Date2 { get; set; }
        //Date3
        public string Date3 { get; set; }
        //ContractNumber
        public string ContractNumber { get; set; }
        //PurchaseOrderNumber
        public string PurchaseOrderNumber { get; set; }
        //PlanningScheduleTypeCode
        public string PlanningScheduleTypeCode { get; set; }
        //ActionCode
        public string ActionCode { get; set; }

        

        /// <summary>
        /// Adds fourteen entries after the base output: the BFR tag and thirteen properties. Dates
        /// are passed as the stored strings with no formatting, so their form is whatever was
        /// loaded or assigned.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BFR");
            
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReleaseNumber);
            w.Values.Add(this.ScheduleTypeQualifier);
            w.Values.Add(this.ScheduleQuantityQualifier);
            w.Values.Add(this.Date);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Date2);
            w.Values.Add(this.Date3);
            w.Values.Add(this.ContractNumber);
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.PlanningScheduleTypeCode);
            w.Values.Add(this.ActionCode);

            // Runs after ActionCode, the thirteenth value, has been added.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Element index selects the property. For a segment of 9 elements, indexes 0 to 8 set
        /// TransactionSetPurposeCode through Date3, while ContractNumber, PurchaseOrderNumber,
        /// PlanningScheduleTypeCode and ActionCode keep their prior values. Indexes above 12 are
        /// ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                // Only GetValue's result is stored.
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
                        this.ReleaseNumber = GetValue(y);
                        break;
                    case 3:
                        this.ScheduleTypeQualifier = GetValue(y);
                        break;
                    case 4:
                        this.ScheduleQuantityQualifier = GetValue(y);
                        break;
                    case 5:
                        this.Date = GetValue(y);
                        break;
                    case 6:
                        this.Date1 = GetValue(y);
                        break;
                    case 7:
                        this.Date2 = GetValue(y);
                        break;
                    case 8:
                        this.Date3 = GetValue(y);
                        break;
                    case 9:
                        this.ContractNumber = GetValue(y);
                        break;
                    case 10:
                        this.PurchaseOrderNumber = GetValue(y);
                        break;
                    case 11:
                        this.PlanningScheduleTypeCode = GetValue(y);
                        break;
                    // Index 12 is the last position mapped.
                    case 12:
                        this.ActionCode = GetValue(y);
                        break;

                }
            }
        }
    }
}
