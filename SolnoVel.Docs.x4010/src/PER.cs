namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PER Administrative Communications Contact (X12 004010).
    /// To identify a person or office to whom administrative communications should be directed.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PER : DocumentSegment
    {
        public PER()
        {
            base.Name = "PER";
        }

        /// <summary>Contact Function Code (PER01)</summary>
        public string ContactFunctionCode { get; set; }
        /// <summary>Name (PER02)</summary>
        public string ContactName { get; set; }
        /// <summary>Communication Number Qualifier (PER03), e.g. TE telephone</summary>
        public string CommunicationNumberQualifier1 { get; set; }
        /// <summary>Communication Number (PER04)</summary>
        public string CommunicationNumber1 { get; set; }
        /// <summary>Communication Number Qualifier (PER05)</summary>
        public string CommunicationNumberQualifier2 { get; set; }
        /// <summary>Communication Number (PER06)</summary>
        public string CommunicationNumber2 { get; set; }
        /// <summary>Communication Number Qualifier (PER07)</summary>
        public string CommunicationNumberQualifier3 { get; set; }
        /// <summary>Communication Number (PER08)</summary>
        public string CommunicationNumber3 { get; set; }
        /// <summary>Contact Inquiry Reference (PER09)</summary>
        public string ContactInquiryReference { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PER");
            w.Values.Add(this.ContactFunctionCode);
            w.Values.Add(this.ContactName);
            w.Values.Add(this.CommunicationNumberQualifier1);
            w.Values.Add(this.CommunicationNumber1);
            w.Values.Add(this.CommunicationNumberQualifier2);
            w.Values.Add(this.CommunicationNumber2);
            w.Values.Add(this.CommunicationNumberQualifier3);
            w.Values.Add(this.CommunicationNumber3);
            w.Values.Add(this.ContactInquiryReference);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties unchanged; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.ContactFunctionCode = GetValue(element);
                        break;
                    case 1:
                        this.ContactName = GetValue(element);
                        break;
                    case 2:
                        this.CommunicationNumberQualifier1 = GetValue(element);
                        break;
                    case 3:
                        this.CommunicationNumber1 = GetValue(element);
                        break;
                    case 4:
                        this.CommunicationNumberQualifier2 = GetValue(element);
                        break;
                    case 5:
                        this.CommunicationNumber2 = GetValue(element);
                        break;
                    case 6:
                        this.CommunicationNumberQualifier3 = GetValue(element);
                        break;
                    case 7:
                        this.CommunicationNumber3 = GetValue(element);
                        break;
                    case 8:
                        this.ContactInquiryReference = GetValue(element);
                        break;
                }
            }
        }
    }
}
