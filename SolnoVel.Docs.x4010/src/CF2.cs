/*
 * Converts the CF2 segment between ten string properties and an ordered value list: Write adds the
 * tag and each property in turn, then calls WriteToBuffer, and Load sets properties from parsed
 * elements by position. Amounts, dates and weights are kept as raw strings without parsing.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Financial Information (CF2)
	/// Financial information and the date due for payment, for individual bills and invoices.
	/// </summary>
	public class CF2: DocumentSegment 
    { 
        public CF2()
            : base()
        { 
            Name = "CF2"; 
        }

        public string InvoiceNumber { get; set; }
        public string NetAmountDue { get; set; }
        public string ShipmentIdentificationNumber { get; set; }
        public string ShipmentMethodOfPayment { get; set; }
        public string Date { get; set; }
        public string Date1 { get; set; }
        public string WeightQualifier { get; set; }
        public string WeightUnitCode { get; set; }
        public string Weight { get; set; }
        public string TransactionTypeCode { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base handling of w comes before this segment's values.
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CF2")
			;w.Values.Add(InvoiceNumber)
			;w.Values.Add(NetAmountDue)
			;w.Values.Add(ShipmentIdentificationNumber)
			;w.Values.Add(ShipmentMethodOfPayment)
			;w.Values.Add(Date)
			;w.Values.Add(Date1)
			;w.Values.Add(WeightQualifier)
			;w.Values.Add(WeightUnitCode)
			;w.Values.Add(Weight)
			;w.Values.Add(TransactionTypeCode)
			;  
            // Eleven values, the tag and ten properties, are in w.Values at this point.
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Each element index selects one property; a missing trailing element leaves its
            // property as it was, so with 4 elements Date onward is not touched.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:InvoiceNumber = GetValue(e); break;
					case 1:NetAmountDue = GetValue(e); break;
					case 2:ShipmentIdentificationNumber = GetValue(e); break;
					case 3:ShipmentMethodOfPayment = GetValue(e); break;
					case 4:Date = GetValue(e); break;
					case 5:Date1 = GetValue(e); break;
					case 6:WeightQualifier = GetValue(e); break;
					case 7:WeightUnitCode = GetValue(e); break;
					case 8:Weight = GetValue(e); break;
					case 9:TransactionTypeCode = GetValue(e); break;
					// Indexes above 9 fall through here and are ignored.
					default: break;
                
                }
            }
        }

    }
}
