/*
 * Converts one JIL segment between parsed elements and seven string properties. Load assigns each
 * element by its zero-based index, and Write emits the tag followed by the properties in the
 * matching order before the base buffer step. Keeping the two orders identical is what makes a
 * loaded segment write back in the same layout.
 */
namespace SolnoVel.Docs.x4010
{
    public class JIL : DocumentSegment
    {
    
        /// <summary>
        /// Sets the tag name. All seven element properties start null.
        /// </summary>
        public JIL()
        {
            Name =  "JIL";
        }
        
        public string ProductServiceIDQualifier { get; set; }	// 01
        public string ProductServiceID { get; set; }	// 02
        public string MonetaryAmount { get; set; }	// 03
        public string ReferenceIdentificationQualifier { get; set; }	// 04
        public string ReferenceIdentification { get; set; }	// 05
        public string Date { get; set; }	// 06
        /// <summary>
        /// The amount qualifier is element 07. It comes after the reference pair and the date, not
        /// next to MonetaryAmount at element 03.
        /// </summary>
        public string AmountQualifierCode { get; set; }	// 07
        

        /// <summary>
        /// The base Write is called first. MonetaryAmount, element 03, lands at position 3 when the
        /// tag is counted as 0.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("JIL");
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(AmountQualifierCode);

            // Called once all eight values are in the list.
            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Only indices 0 to 6 are read. Absent elements leave their properties as they were, and
        /// extra ones are skipped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                switch (cnt)
                {
                    case 0: 
                        ProductServiceIDQualifier = GetValue(element); 
                        break;
                    case 1: 
                        ProductServiceID = GetValue(element); 
                        break;
                    case 2: 
                        MonetaryAmount = GetValue(element); 
                        break;
                    case 3: 
                        ReferenceIdentificationQualifier = GetValue(element); 
                        break;
                    case 4: 
                        ReferenceIdentification = GetValue(element); 
                        break;
                    case 5: 
                        Date = GetValue(element); 
                        break;
                    case 6: 
                        AmountQualifierCode = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
