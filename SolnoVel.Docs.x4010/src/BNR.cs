/*
 * Converts a BNR segment between its raw elements and six string properties. Load copies elements
 * by position: index 0 goes to BNR01 and index 5 goes to BNR06. Write appends the segment tag and
 * then the same six properties in the same order. The two methods must stay aligned element for
 * element. Every value stays a string, and nothing here parses or validates it.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BNR : DocumentSegment
    {
        public BNR()
        {
            this.Name = "BNR";
        }

        /// <summary>
        /// BNR01
        /// Transaction Set Purpose Code
        /// </summary>
        public string TransactionSetPurposeCode { get; set; } 

        /// <summary>
        /// BNR02
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; } 

        /// <summary>
        /// BNR03
        /// Date
        /// </summary>
        public string Date { get; set; } 

        /// <summary>
        /// BNR04
        /// Time
        /// </summary>
        public string Time { get; set; } 

        /// <summary>
        /// BNR05
        /// Nonconformance Report Status Code
        /// </summary>
        public string NonconformanceReportStatusCode { get; set; } 

        /// <summary>
        /// BNR06
        /// Transaction Type Code
        /// </summary>
        public string TransactionTypeCode { get; set; } 


        /// <summary>
        /// Calls the base Write first, then appends the tag and the six properties to w.Values,
        /// then calls WriteToBuffer. Because the tag comes before BNR01, each property sits one
        /// position later in w.Values than its Load index.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BNR");
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.NonconformanceReportStatusCode);
            w.Values.Add(this.TransactionTypeCode);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads only as many elements as the segment holds. If the segment has three elements,
        /// Load sets TransactionSetPurposeCode, ReferenceIdentification and Date. Time and the two
        /// codes are left unchanged, so they are null on a new instance.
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
                        this.Time = this.GetValue(element);
                        break;
                    case 4:
                        this.NonconformanceReportStatusCode = this.GetValue(element);
                        break;
                    case 5:
                        this.TransactionTypeCode = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
