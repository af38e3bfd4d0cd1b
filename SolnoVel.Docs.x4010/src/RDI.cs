namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Rule Governments
    //////////////////////////////////////////////////
    public class RDI : DocumentSegment
    {
        /// <summary>
        /// RDI segment: five text elements.
        /// </summary>
        public RDI() { Name = "RDI"; }

        //////////////////////////////////////////////////
        /// Entity Identifier Code
        //////////////////////////////////////////////////
        public string EntityIdentifierCode { get; set; }

        //////////////////////////////////////////////////
        /// Country Code
        /// Definition: Code identifying the country.  Refer to appendix for values.
        //////////////////////////////////////////////////
        public string CountryCode { get; set; }

        //////////////////////////////////////////////////
        /// Amount Qualifier Code
        /// Definition: Code indicating the nature of the data, in this occurrance.
        //////////////////////////////////////////////////
        public string AmountQualifierCode { get; set; }

        //////////////////////////////////////////////////
        /// Amount
        /// Definition: The numeric amount of this data element.
        //////////////////////////////////////////////////
        public string Amount { get; set; }

        //////////////////////////////////////////////////
        /// Description
        /// Definition: A free-form description to clarify the related data elements and their content.
        //////////////////////////////////////////////////
        public string Description { get; set; }

        /// <summary>
        /// Tag plus five elements. Amount is stored and written as text, so no numeric formatting
        /// is applied.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Shared processing first.
            base.Write(w);
            
            //index 0
            w.Values.Add("RDI");

            //index 1
            w.Values.Add(EntityIdentifierCode);

            //index 2
            w.Values.Add(CountryCode);

            //index 3
            w.Values.Add(AmountQualifierCode);

            //index 4
            w.Values.Add(Amount);

            //index 5
            w.Values.Add(Description);

            // Writes the collected values.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Position j maps to Write slot j+1; positions past 4 are ignored, and missing ones keep
        /// earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    case 0:
                        EntityIdentifierCode = GetValue(e);
                        break;
                    case 1:
                        CountryCode = GetValue(e);
                        break;
                    case 2:
                        AmountQualifierCode = GetValue(e);
                        break;
                    case 3:
                        Amount = GetValue(e);
                        break;
                    case 4:
                        Description = GetValue(e);
                        break;
                }
            }
        }
    }
}
