/*
 * Converts a BR segment's eleven elements to and from string properties. Load fills BR01 to BR11
 * from indexes 0 to 10. Write appends the two-letter tag and then those properties in the same
 * order before calling WriteToBuffer. There are three code-and-qualifier pairs. The identification
 * pair puts its value first, while both reference pairs put the qualifier first. No value is
 * parsed or validated.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BR : DocumentSegment
    {
        public BR()
        {
            // Name is the two-letter tag, the same text that Write adds first to w.Values.
            this.Name = "BR";
        }

        /// <summary>
        /// BR01
        /// Transaction Set Purpose Code
        /// </summary>
        public string TransactionSetPurposeCode { get; set; } 

        /// <summary>
        /// BR02
        /// Transaction Type Code
        /// </summary>
        public string TransactionTypeCode { get; set; } 

        /// <summary>
        /// BR03
        /// Date
        /// </summary>
        public string Date { get; set; } 

        /// <summary>
        /// BR04
        /// Identification Code
        /// </summary>
        public string IdentificationCode { get; set; } 

        /// <summary>
        /// BR05
        /// Identification Code Qualifier
        /// </summary>
        public string IdentificationCodeQualifier { get; set; } 

        /// <summary>
        /// BR06
        /// Action Code
        /// </summary>
        public string ActionCode { get; set; } 

        /// <summary>
        /// BR07
        /// Reference Identification Qualifier
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; } 

        /// <summary>
        /// BR08
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; } 

        /// <summary>
        /// BR09
        /// Time
        /// </summary>
        public string Time { get; set; } 

        /// <summary>
        /// BR10
        /// Reference Identification Qualifier
        /// </summary>
        public string ReferenceIdentificationQualifier1 { get; set; } 

        /// <summary>
        /// BR11
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification1 { get; set; } 


        /// <summary>
        /// Calls the base Write, adds the tag and the properties from BR01 to BR11, then calls
        /// WriteToBuffer. The order here must match the case indexes in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BR");
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.Date);
            // IdentificationCode (BR04) comes before its qualifier (BR05). This is the reverse of
            // the qualifier-then-value order used for the reference pairs at BR07/BR08 and
            // BR10/BR11.
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Time);
            w.Values.Add(this.ReferenceIdentificationQualifier1);
            w.Values.Add(this.ReferenceIdentification1);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns by position only up to the segment's element count. A segment with three
        /// elements sets the purpose code, type code and Date and leaves everything from BR04
        /// onward unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int e = 0; e < segment.Elements.Count;e++)
            {
                var element = segment.Elements[e];
                switch (e)
                {
                    case 0:
                        this.TransactionSetPurposeCode = this.GetValue(element);
                        break;
                    case 1:
                        this.TransactionTypeCode = this.GetValue(element);
                        break;
                    case 2:
                        this.Date = this.GetValue(element);
                        break;
                    // Indexes 3 and 4 fill IdentificationCode and then
                    // IdentificationCodeQualifier. The value comes before its qualifier here, so
                    // these two cases must not be swapped to match the reference pairs.
                    case 3:
                        this.IdentificationCode = this.GetValue(element);
                        break;
                    case 4:
                        this.IdentificationCodeQualifier = this.GetValue(element);
                        break;
                    case 5:
                        this.ActionCode = this.GetValue(element);
                        break;
                    case 6:
                        this.ReferenceIdentificationQualifier = this.GetValue(element);
                        break;
                    case 7:
                        this.ReferenceIdentification = this.GetValue(element);
                        break;
                    case 8:
                        this.Time = this.GetValue(element);
                        break;
                    // Indexes 9 and 10 fill the second reference pair, BR10 and BR11. Index 10 is
                    // the last case, and if the segment has fewer elements, both keep their
                    // earlier values.
                    case 9:
                        this.ReferenceIdentificationQualifier1 = this.GetValue(element);
                        break;
                    case 10:
                        this.ReferenceIdentification1 = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
