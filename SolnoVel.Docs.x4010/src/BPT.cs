/*
 * Converts a BPT segment's ten elements to and from string properties. Load assigns elements by
 * index, from 0 for BPT01 to 9 for BPT10. Write appends the tag and then the same ten properties
 * in matching order before calling WriteToBuffer. The two reference identifications are BPT02 and
 * BPT09, told apart by suffix. Nothing is parsed, so the multiplier and the time stay as text.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BPT : DocumentSegment
    {
        public BPT()
        {
            this.Name = "BPT";
        }

        /// <summary>
        /// BPT01
        /// Transaction Set Purpose Code
        /// </summary>
        public string TransactionSetPurposeCode { get; set; } 

        /// <summary>
        /// BPT02
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; } 

        /// <summary>
        /// BPT03
        /// Date
        /// </summary>
        public string Date { get; set; } 

        /// <summary>
        /// BPT04
        /// Report Type Code
        /// </summary>
        public string ReportTypeCode { get; set; } 

        /// <summary>
        /// BPT05
        /// Price Multiplier Qualifier
        /// </summary>
        public string PriceMultiplierQualifier { get; set; } 

        /// <summary>
        /// BPT06
        /// Multiplier
        /// </summary>
        public string Multiplier { get; set; } 

        /// <summary>
        /// BPT07
        /// Action Code
        /// </summary>
        public string ActionCode { get; set; } 

        /// <summary>
        /// BPT08
        /// Time
        /// </summary>
        public string Time { get; set; } 

        /// <summary>
        /// BPT09
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification1 { get; set; } 

        /// <summary>
        /// BPT10
        /// Security Level Code
        /// </summary>
        public string SecurityLevelCode { get; set; } 


        /// <summary>
        /// Calls the base Write, adds the tag and the properties from BPT01 to BPT10, then calls
        /// WriteToBuffer. The order here must match Load's case indexes.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BPT");
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date);
            w.Values.Add(this.ReportTypeCode);
            // PriceMultiplierQualifier (BPT05) comes before Multiplier (BPT06). The multiplier is
            // a string, so no arithmetic is applied to it here.
            w.Values.Add(this.PriceMultiplierQualifier);
            w.Values.Add(this.Multiplier);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.Time);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.SecurityLevelCode);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only elements that are present are assigned. A segment with four elements fills the
        /// first four properties and leaves the qualifier, multiplier and later fields as they
        /// were.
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
                        this.ReferenceIdentification = this.GetValue(element);
                        break;
                    case 2:
                        this.Date = this.GetValue(element);
                        break;
                    case 3:
                        this.ReportTypeCode = this.GetValue(element);
                        break;
                    case 4:
                        this.PriceMultiplierQualifier = this.GetValue(element);
                        break;
                    case 5:
                        this.Multiplier = this.GetValue(element);
                        break;
                    case 6:
                        this.ActionCode = this.GetValue(element);
                        break;
                    // Index 7 is BPT08, Time, which comes after ActionCode rather than next to
                    // Date at BPT03. The mapping follows element position, not meaning.
                    case 7:
                        this.Time = this.GetValue(element);
                        break;
                    case 8:
                        this.ReferenceIdentification1 = this.GetValue(element);
                        break;
                    // Index 9, BPT10, is the last case. ReferenceIdentification1 at index 8 is
                    // BPT09, separate from ReferenceIdentification at BPT02.
                    case 9:
                        this.SecurityLevelCode = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
