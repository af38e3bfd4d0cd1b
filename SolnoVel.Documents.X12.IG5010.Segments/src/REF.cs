namespace SolnoVel.Documents.X12.IG5010.Segments
{
    #region REF
    /// <summary>
    /// Reference Information
    /// Description: Used to specify identifying information
    /// </summary>
    public class REF : DocumentSegment
    {
        /// <summary>
        /// The name must equal the "REF" map key and the identifier written by Write.
        /// </summary>
        public REF()
        {
            Name = "REF";
        }
        #region Public Properties
        
        /// <summary>
        /// Reference Identification Qualifier
        /// </summary>        
        public string ReferenceIdentificationQualifier { get; set; }
        
        /// <summary>
        /// Reference Identification
        /// </summary>        
        public string ReferenceIdentification { get; set; }
        
        public string Description { get; set; }
        #endregion
        /// <summary>
        /// Writes this document segment to a buffer based on given input, returning any excess into a list.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base output comes first, then the "REF" identifier, then the three elements in the
            // same order Load reads them.
            base.Write(w);
            
            w.Values.Add("REF");
            w.Values.Add(ReferenceIdentificationQualifier);
            
            w.Values.Add(ReferenceIdentification);
            
            // Description is added even when it is null, so the element count stays the same every
            // time.
            w.Values.Add(Description);
            
            WriteToBuffer(w);
        }
        /// <summary>
        /// Assigns the light weight segment to this object if the names match, and recursively assigns the
        /// sub document segments their values as well.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Assign the value(s);
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                
                // Index 0 is the qualifier, index 1 the identification and index 2 the
                // description. Further elements are ignored, and properties missing from a short
                // segment keep their prior values.
                switch (i)
                {
                    case 0:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 1:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 2:
                        Description = GetValue(element);
                        break;
                }
            }
        }
    }
    #endregion
}
