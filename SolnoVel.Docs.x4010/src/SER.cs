/*
 * Maps the SER segment to eleven string properties. Write appends the tag and then every property,
 * from ProductServiceIDQualifier to ReferenceIdentification, to w.Values after base.Write, and
 * calls base.WriteToBuffer last. Load assigns each parsed element to the property at its index.
 * Amounts, prices and quantities are never parsed, so they keep their original text in both
 * directions.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SER : DocumentSegment
    {
        
        
        public SER() : base()
        {
            this.Name = "SER";
        }
        
        public string ProductServiceIDQualifier { get; set;}
        public string ProductServiceID { get; set;}
        public string MonetaryAmount { get; set;}
        /// <summary>
        /// MonetaryAmount1 is a second, separate amount element at load index 3, directly after
        /// MonetaryAmount at index 2.
        /// </summary>
        public string MonetaryAmount1 { get; set;}
        public string UnitPrice { get; set;}
        public string Quantity { get; set;}
        public string Description { get; set;}
        public string PriceIdentifierCode { get; set;}
        public string PaymentMethodCode { get; set;}
        /// <summary>
        /// The qualifier and its reference are the last two elements, at indexes 9 and 10. A
        /// ten-element segment sets the qualifier but leaves ReferenceIdentification unchanged.
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set;}
        public string ReferenceIdentification { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag comes first, so UnitPrice is value 5 here but element 4 when loaded.
            w.Values.Add("SER");
            w.Values.Add(this.ProductServiceIDQualifier);
            w.Values.Add(this.ProductServiceID);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.UnitPrice);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.Description);
            w.Values.Add(this.PriceIdentifierCode);
            w.Values.Add(this.PaymentMethodCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // For example, a segment of four elements sets the qualifier, the ID and both monetary
            // amounts, and UnitPrice onward keep their earlier values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.ProductServiceIDQualifier = this.GetValue(elem);
                        break;
                    case 1:
                        this.ProductServiceID = this.GetValue(elem);
                        break;
                    case 2:
                        this.MonetaryAmount = this.GetValue(elem);
                        break;
                    case 3:
                        this.MonetaryAmount1 = this.GetValue(elem);
                        break;
                    case 4:
                        this.UnitPrice = this.GetValue(elem);
                        break;
                    case 5:
                        this.Quantity = this.GetValue(elem);
                        break;
                    case 6:
                        this.Description = this.GetValue(elem);
                        break;
                    case 7:
                        this.PriceIdentifierCode = this.GetValue(elem);
                        break;
                    case 8:
                        this.PaymentMethodCode = this.GetValue(elem);
                        break;
                    case 9:
                        this.ReferenceIdentificationQualifier = this.GetValue(elem);
                        break;
                    case 10:
                        this.ReferenceIdentification = this.GetValue(elem);
                        break;
                    // Extra elements past index 10 are ignored.
                    default:
                        break;
                }
            }                 
        }
    }
}
