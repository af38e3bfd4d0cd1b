/*
 * Converts one JID segment between parsed elements and five string properties plus one composite
 * unit-of-measure object. Load assigns simple elements by index and hands element index 3 to the
 * composite's Init. Write emits the tag and the values in the same order, and renders the
 * composite through GetString with the delimiter set's composite character. The constructor's
 * composite instance is what both methods use.
 */
namespace SolnoVel.Docs.x4010
{
    public class JID : DocumentSegment
    {
    
        public JID()
        {
            Name =  "JID";
            // Write and Load both call methods on this object without checking it. A caller that
            // replaces it through the setter must supply a non-null instance.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
        
        public string ProductServiceIDQualifier { get; set; }	// 01
        public string ProductServiceID { get; set; }	// 02
        public string Quantity { get; set; }	// 03
        /// <summary>
        /// This occupies element 04 even though it has no number comment. It is index 3 in Load and
        /// position 4 in Write when the tag is counted as 0.
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public string ProductServiceConditionCode { get; set; }	// 05
        public string MonetaryAmount { get; set; }	// 06
        

        /// <summary>
        /// The base Write is called first, then the tag, the three leading strings, the composite
        /// text, and the last two strings.
        /// </summary>
        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("JID");
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(Quantity);
            // GetString receives the composite terminator character from w.Delimiters, so the
            // composite is written as a single value in the list.
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(ProductServiceConditionCode);
            w.Values.Add(MonetaryAmount);

            // Runs after all seven entries are added.
            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Indices 0 to 5 are handled. If the list stops before index 3, Init is never called and
        /// the composite keeps its prior state.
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
                        Quantity = GetValue(element); 
                        break;
                    case 3: 
                        // Init is given both the element and this segment, not a value from
                        // GetValue.
                        CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 4: 
                        ProductServiceConditionCode = GetValue(element); 
                        break;
                    case 5: 
                        MonetaryAmount = GetValue(element); 
                        break;
                }
            } 
        }
    }
}
