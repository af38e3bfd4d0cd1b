/*
 * Models the BCS segment: eleven plain string elements plus a twelfth composite element held in a
 * CompositeUnitOfMeasure. Load fills the strings by position and hands element 11 to the
 * composite's Init. Write appends the tag, the eleven strings, and then the composite rendered
 * through GetString with the composite terminator character from the writer's delimiters.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BCS: DocumentSegment
    {
        /// <summary>
        /// The composite is created here so that Load can call Init on it and Write can call
        /// GetString on it without a null check. Setting the property to null afterwards would make
        /// either call throw.
        /// </summary>
        public BCS()
        {
            Name = "BCS";
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
        
        //TransactionSetPurposeCode
        public string TransactionSetPurposeCode { get; set; }
        //Date
        public string Date { get; set; }
        //ContractNumber
        public string ContractNumber { get; set; }
        //Date1
        public string Date1 { get; set; }
        //ContractTypeCode
        public string ContractTypeCode { get; set; }
        //Description
        public string Description { get; set; }
        //ReferenceIdentification
        public string ReferenceIdentification { get; set; }
        //ProgramTypeCode
        public string ProgramTypeCode { get; set; }
        //SecurityLevelCode
        public string SecurityLevelCode { get; set; }
        //Percent
        public string Percent { get; set; }
        //Percent1
        public string Percent1 { get; set; }
        
        /// <summary>
        /// Position 11 in both Load and Write; its content comes from Init on load and GetString on
        /// write.
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BCS");
            
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.ContractNumber);
            w.Values.Add(this.Date1);
            w.Values.Add(this.ContractTypeCode);
            w.Values.Add(this.Description);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ProgramTypeCode);
            w.Values.Add(this.SecurityLevelCode);
            w.Values.Add(this.Percent);
            w.Values.Add(this.Percent1);
            // The composite is always appended, whatever its contents, so the value count stays at
            // twelve after the tag.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));

            WriteToBuffer(w);
        }

        /// <summary>
        /// String elements are assigned by index through GetValue, but the composite receives the
        /// raw element and this segment instead of a converted string.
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
                        this.ContractNumber = GetValue(y);
                        break;
                    case 3:
                        this.Date1 = GetValue(y);
                        break;
                    case 4:
                        this.ContractTypeCode = GetValue(y);
                        break;
                    case 5:
                        this.Description = GetValue(y);
                        break;
                    case 6:
                        this.ReferenceIdentification = GetValue(y);
                        break;
                    case 7:
                        this.ProgramTypeCode = GetValue(y);
                        break;
                    case 8:
                        this.SecurityLevelCode = GetValue(y);
                        break;
                    case 9:
                        this.Percent = GetValue(y);
                        break;
                    case 10:
                        this.Percent1 = GetValue(y);
                        break;
                    case 11:
                        // A segment with 11 or fewer elements never reaches this case, leaving the
                        // composite as constructed.
                        this.CompositeUnitOfMeasure.Init(y, this);
                        break;

                }
            }
        }
    }
}
