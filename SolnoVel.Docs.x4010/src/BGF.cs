/*
 * Maps the three elements of a BGF segment to string properties: a transaction set identifier
 * code, then a qualifier, then a reference. Load and Write share this one order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BGF: DocumentSegment
    {
        public BGF()
        {
            Name = "BGF";
        }
        
        //TransactionSetIdentifierCode
        public string TransactionSetIdentifierCode { get; set; }
        //ReferenceIdentificationQualifier
        public string ReferenceIdentificationQualifier { get; set; }
        //ReferenceIdentification
        public string ReferenceIdentification { get; set; }

        

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BGF");
            
            w.Values.Add(this.TransactionSetIdentifierCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Indexes 0 to 2 fill the properties. A segment with only two elements leaves
        /// ReferenceIdentification unchanged, and extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.TransactionSetIdentifierCode = GetValue(y);
                        break;
                    case 1:
                        this.ReferenceIdentificationQualifier = GetValue(y);
                        break;
                    case 2:
                        this.ReferenceIdentification = GetValue(y);
                        break;

                }
            }
        }
    }
}
