/*
 * Converts a BQT segment's eleven elements to and from string properties. Load fills BQT01 to
 * BQT11 from indexes 0 to 10. Write appends the tag and then those properties in the same order
 * before calling WriteToBuffer. The element list begins like BQR's but diverges after BQT05 with
 * purchase order, quote and contract type codes. Every value is kept as an unparsed string.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BQT : DocumentSegment
    {
        public BQT()
        {
            this.Name = "BQT";
        }

        /// <summary>
        /// BQT01
        /// Transaction Set Purpose Code
        /// </summary>
        public string TransactionSetPurposeCode { get; set; } 

        /// <summary>
        /// BQT02
        /// Request For Quote Reference Number
        /// </summary>
        public string RequestForQuoteReferenceNumber { get; set; } 

        /// <summary>
        /// BQT03
        /// Date
        /// </summary>
        public string Date { get; set; } 

        /// <summary>
        /// BQT04
        /// Date Time Qualifier
        /// </summary>
        public string DateTimeQualifier { get; set; } 

        /// <summary>
        /// BQT05
        /// Date
        /// </summary>
        public string Date1 { get; set; } 

        /// <summary>
        /// BQT06
        /// Purchase Order Type Code
        /// </summary>
        public string PurchaseOrderTypeCode { get; set; } 

        /// <summary>
        /// BQT07
        /// Request For Quote Type Code
        /// </summary>
        public string RequestForQuoteTypeCode { get; set; } 

        /// <summary>
        /// BQT08
        /// Contract Type Code
        /// </summary>
        public string ContractTypeCode { get; set; } 

        /// <summary>
        /// BQT09
        /// Security Level Code
        /// </summary>
        public string SecurityLevelCode { get; set; } 

        /// <summary>
        /// BQT10
        /// Purchase Category
        /// </summary>
        public string PurchaseCategory { get; set; } 

        /// <summary>
        /// BQT11
        /// Change Order Sequence Number
        /// </summary>
        public string ChangeOrderSequenceNumber { get; set; } 


        /// <summary>
        /// Calls the base Write, adds the tag and the eleven properties in element order, then
        /// calls WriteToBuffer. Each property's position is its Load index plus one.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BQT");
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.RequestForQuoteReferenceNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.DateTimeQualifier);
            // Date (BQT03) and Date1 (BQT05) sit on either side of DateTimeQualifier at BQT04. The
            // suffix only tells the two dates apart.
            w.Values.Add(this.Date1);
            w.Values.Add(this.PurchaseOrderTypeCode);
            w.Values.Add(this.RequestForQuoteTypeCode);
            w.Values.Add(this.ContractTypeCode);
            w.Values.Add(this.SecurityLevelCode);
            w.Values.Add(this.PurchaseCategory);
            w.Values.Add(this.ChangeOrderSequenceNumber);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Walks the elements that are present and assigns each by index. Properties past the last
        /// element keep their earlier values.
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
                        this.RequestForQuoteReferenceNumber = this.GetValue(element);
                        break;
                    case 2:
                        this.Date = this.GetValue(element);
                        break;
                    case 3:
                        this.DateTimeQualifier = this.GetValue(element);
                        break;
                    // Indexes 4 to 7 cover BQT05 to BQT08: the second date, then the purchase
                    // order, quote and contract type codes.
                    case 4:
                        this.Date1 = this.GetValue(element);
                        break;
                    case 5:
                        this.PurchaseOrderTypeCode = this.GetValue(element);
                        break;
                    case 6:
                        this.RequestForQuoteTypeCode = this.GetValue(element);
                        break;
                    case 7:
                        this.ContractTypeCode = this.GetValue(element);
                        break;
                    case 8:
                        this.SecurityLevelCode = this.GetValue(element);
                        break;
                    case 9:
                        this.PurchaseCategory = this.GetValue(element);
                        break;
                    // Index 10 is BQT11, ChangeOrderSequenceNumber. BQR holds the same element as
                    // its eighth, so the two classes use different indexes for it.
                    case 10:
                        this.ChangeOrderSequenceNumber = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
