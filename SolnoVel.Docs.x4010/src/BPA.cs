/*
 * Converts a BPA segment's five elements to and from string properties. Load fills BPA01 to BPA05
 * from indexes 0 to 4. Write emits the tag and then the same properties in matching order before
 * calling WriteToBuffer.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BPA : DocumentSegment
    {
        public BPA()
        {
            this.Name = "BPA";
        }

        /// <summary>
        /// BPA01
        /// Transaction Set Purpose Code
        /// </summary>
        public string TransactionSetPurposeCode { get; set; } 

        /// <summary>
        /// BPA02
        /// Date
        /// </summary>
        public string Date { get; set; } 

        /// <summary>
        /// BPA03
        /// Reference Identification Qualifier
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; } 

        /// <summary>
        /// BPA04
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; } 

        /// <summary>
        /// BPA05
        /// Time
        /// </summary>
        public string Time { get; set; } 


        /// <summary>
        /// Calls the base Write, appends the tag and the five properties in element order, then
        /// calls WriteToBuffer. Time comes last, as BPA05.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BPA");
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Time);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties unchanged, and elements past index 4
        /// are ignored.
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
                        this.Date = this.GetValue(element);
                        break;
                    // Index 2 is the qualifier and index 3 is the identification it qualifies.
                    // They are kept as two separate strings. If a segment ends after index 2,
                    // ReferenceIdentification is left unchanged.
                    case 2:
                        this.ReferenceIdentificationQualifier = this.GetValue(element);
                        break;
                    case 3:
                        this.ReferenceIdentification = this.GetValue(element);
                        break;
                    case 4:
                        this.Time = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
