/*
 * Converts one K3 segment between parsed elements and two string properties plus a composite
 * unit-of-measure object. Load assigns the strings by index and passes element index 2 to the
 * composite's Init. Write emits the tag, the two strings, and the composite text built by
 * GetString with the delimiter set's composite character, then calls the base buffer step.
 */
namespace SolnoVel.Docs.x4010
{
    public class K3 : DocumentSegment
    {
    
        public K3()
        {
            Name =  "K3";
            // Both Write and Load call methods on this instance. Replacing it through the setter
            // requires a non-null object.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
        
        public string FixedFormatInformation { get; set; }	// 01
        public string RecordFormatCode { get; set; }	// 02
        /// <summary>
        /// This is element 03 even though it has no number comment. It is index 2 in Load and
        /// position 3 in Write when the tag is counted as 0.
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        

        public override void Write(WriteArguments w)
        {

            base.Write(w);
            
            w.Values.Add("K3");
            w.Values.Add(FixedFormatInformation);
            w.Values.Add(RecordFormatCode);
            // The composite terminator from w.Delimiters is passed in so that the composite is
            // added as one value.
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));

            base.WriteToBuffer(w);            
        }

        /// <summary>
        /// Indices 0 to 2 are handled. If the list has fewer than three elements, Init is not
        /// called and the composite keeps its earlier contents.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var cnt = 0; cnt < segment.Elements.Count; cnt++)
            {
                var element = segment.Elements[cnt];
                switch (cnt)
                {
                    case 0: 
                        FixedFormatInformation = GetValue(element); 
                        break;
                    case 1: 
                        RecordFormatCode = GetValue(element); 
                        break;
                    case 2: 
                        // The composite receives the raw element and this segment instead of a
                        // string from GetValue.
                        CompositeUnitOfMeasure.Init(element, this);
                        break;
                }
            } 
        }
    }
}
