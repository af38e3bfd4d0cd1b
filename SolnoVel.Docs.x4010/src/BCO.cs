/*
 * Converts between a parsed BCO segment and twelve string properties. Load fills the properties
 * from the segment's elements by position, and Write emits the BCO tag followed by the same
 * properties in the same order, so element n in Load and the n-th value after the tag in Write are
 * the same property. DocumentSegment supplies base.Write, WriteToBuffer and GetValue.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BCO: DocumentSegment
    {
        /// <summary>
        /// Name is assigned at construction, so it is already set before Write or Load runs.
        /// </summary>
        public BCO()
        {
            Name = "BCO";
        }
        
        //TransactionSetPurposeCode
        public string TransactionSetPurposeCode { get; set; }
        //RequestForQuoteReferenceNumber
        public string RequestForQuoteReferenceNumber { get; set; }
        //Date
        public string Date { get; set; }
        //ReferenceIdentification
        public string ReferenceIdentification { get; set; }
        //ContractStatusCode
        public string ContractStatusCode { get; set; }
        //Date1
        public string Date1 { get; set; }
        //Date2
        public string Date2 { get; set; }
        //AcknowledgmentType
        public string AcknowledgmentType { get; set; }
        //ReferenceIdentificationQualifier
        public string ReferenceIdentificationQualifier { get; set; }
        //ReferenceIdentification1
        public string ReferenceIdentification1 { get; set; }
        //TransactionTypeCode
        public string TransactionTypeCode { get; set; }
        //ActionCode
        public string ActionCode { get; set; }

        

        /// <summary>
        /// Builds the value list in a fixed order: base state, the literal tag, then the twelve
        /// properties. An unset property is added as null rather than skipped, so later values keep
        /// their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BCO");
            
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.RequestForQuoteReferenceNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ContractStatusCode);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Date2);
            w.Values.Add(this.AcknowledgmentType);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.ActionCode);

            // Called last, once w.Values holds the tag and all twelve values.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns by index only: positions 0 to 11 map to properties, and any further elements
        /// match no case and are ignored. A shorter segment leaves the remaining properties
        /// unchanged, which is null on a fresh instance. For example, 5 elements set
        /// TransactionSetPurposeCode through ContractStatusCode and leave Date1 onward as they
        /// were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int x = 0; x < segment.Elements.Count; x++)
            {
                LightWeightElement y = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.TransactionSetPurposeCode = GetValue(y);
                        break;
                    case 1:
                        this.RequestForQuoteReferenceNumber = GetValue(y);
                        break;
                    case 2:
                        this.Date = GetValue(y);
                        break;
                    case 3:
                        this.ReferenceIdentification = GetValue(y);
                        break;
                    case 4:
                        this.ContractStatusCode = GetValue(y);
                        break;
                    case 5:
                        this.Date1 = GetValue(y);
                        break;
                    case 6:
                        this.Date2 = GetValue(y);
                        break;
                    case 7:
                        this.AcknowledgmentType = GetValue(y);
                        break;
                    case 8:
                        this.ReferenceIdentificationQualifier = GetValue(y);
                        break;
                    case 9:
                        this.ReferenceIdentification1 = GetValue(y);
                        break;
                    case 10:
                        this.TransactionTypeCode = GetValue(y);
                        break;
                    case 11:
                        this.ActionCode = GetValue(y);
                        break;

                }
            }
        }
    }
}
