/*
 * Converts a BOS segment's six elements to and from string properties. Load fills BOS01 to BOS06
 * from indexes 0 to 5. Write appends the tag and then those properties in the same order. The two
 * dates, Date and Date1, are separate slots at BOS02 and BOS06.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BOS : DocumentSegment
    {
        public BOS()
        {
            this.Name = "BOS";
        }

        /// <summary>
        /// BOS01
        /// Statement Number
        /// </summary>
        public string StatementNumber { get; set; } 

        /// <summary>
        /// BOS02
        /// Date
        /// </summary>
        public string Date { get; set; } 

        /// <summary>
        /// BOS03
        /// Agency Qualifier Code
        /// </summary>
        public string AgencyQualifierCode { get; set; } 

        /// <summary>
        /// BOS04
        /// Statement Format Code
        /// </summary>
        public string StatementFormatCode { get; set; } 

        /// <summary>
        /// BOS05
        /// Transaction Type Code
        /// </summary>
        public string TransactionTypeCode { get; set; } 

        /// <summary>
        /// BOS06
        /// Date
        /// </summary>
        public string Date1 { get; set; } 


        /// <summary>
        /// Calls the base Write, adds the tag followed by the six properties in element order, then
        /// calls WriteToBuffer.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BOS");
            w.Values.Add(this.StatementNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.StatementFormatCode);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.Date1);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns only indexes that are present and known. Missing trailing elements leave their
        /// properties as they were, and extra ones are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int e = 0; e < segment.Elements.Count;e++)
            {
                var element = segment.Elements[e];
                switch (e)
                {
                    case 0:
                        this.StatementNumber = this.GetValue(element);
                        break;
                    case 1:
                        this.Date = this.GetValue(element);
                        break;
                    case 2:
                        this.AgencyQualifierCode = this.GetValue(element);
                        break;
                    case 3:
                        this.StatementFormatCode = this.GetValue(element);
                        break;
                    case 4:
                        this.TransactionTypeCode = this.GetValue(element);
                        break;
                    // Index 5 fills Date1, which is BOS06. Date (index 1, BOS02) and Date1 are
                    // independent, and Load never copies one into the other.
                    case 5:
                        this.Date1 = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
