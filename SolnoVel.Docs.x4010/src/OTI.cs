namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// The OTI is used with the original transaction.
    /// </summary>
    public class OTI : DocumentSegment
    {
        /// <summary>
        /// One OTI segment with seventeen elements, the largest in this range. Every position has
        /// to stay in step between Write and Load.
        /// </summary>
        public OTI()
        {
            this.Name = "OTI";
        }

        /// <summary>
        /// This is the first element, read at index 0 and written straight after the segment name.
        /// </summary>
        public string ApplicationAcknowledgmentCode { get; set; }

        /// <summary>
        /// Code qualifying the Reference Identification
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }

        /// <summary>
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Code identifying party sending transmission; codes agreed to by trading partners
        /// </summary>
        public string ApplicationSendeCode { get; set; }

        /// <summary>
        /// Code identifying party receiving transmission; codes agreed to by trading partners
        /// </summary>
        public string ApplicationReceiverCode { get; set; }

        /// <summary>
        /// Date expressed as CCYYMMDD
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Time expressed in 24-hour clock time as follows: HHMM, or HHMMSS, or HHMMSSD, or HHMMSSDD, where H = hours (00-23), M = minutes (00-59), S = integer seconds (00-59) and DD = decimal seconds; decimal seconds are expressed as follows: D = tenths (0-9) and DD = hundredths (00-99)
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// Assigned number originated and maintained by the sender
        /// </summary>
        public string GroupControlNumber { get; set; }

        /// <summary>
        /// Identifying control number that must be unique within the transaction set functional group assigned by the originator for a transaction set
        /// </summary>
        public string TransactionSetControlNumber { get; set; }

        /// <summary>
        /// Code uniquely identifying a Transaction Set
        /// </summary>
        public string TransactionSetIdentifierCode { get; set; }

        /// <summary>
        /// Code identifying the version, release, subrelease, and industry identifier of the EDI standard being used, including the GS and GE segments; if code in DE455 in GS segment is X, then in DE 480 positions 1-3 are the version number; positions 4-6 are the release and subrelease, level of the version; and positions 7-12 are the industry or trade association identifiers (optionally assigned by user); if code in DE455 in GS segment is T, then other formats are allowed
        /// </summary>
        public string VersionReleaseIndustryIdentifierCode { get; set; }

        /// <summary>
        /// Code identifying purpose of transaction set
        /// </summary>
        public string TransactionSetPurposeCode { get; set; }

        /// <summary>
        /// Code identifying the type of use
        /// </summary>
        public string TransactionTypeCode { get; set; }

        /// <summary>
        /// Code identifying the functional grouping of data
        /// </summary>
        public string ApplicationType { get; set; }

        /// <summary>
        /// Code indicating action to be taken
        /// </summary>
        public string ActionCode { get; set; }

        /// <summary>
        /// Code indicating special control requirements
        /// </summary>
        public string TransactionHandlingCode { get; set; }

        /// <summary>
        /// Code indicating the reason the patient's current status
        /// </summary>
        public string StatusReasonCode { get; set; }

        /// <summary>
        /// There are seventeen values after the name, in the same order as Load indexes 0 to 16.
        /// Inserting a line here shifts every field that follows it.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.ApplicationAcknowledgmentCode);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ApplicationSendeCode);
            w.Values.Add(this.ApplicationReceiverCode);
            // Date and time are passed through as text and are never checked against the formats
            // described above.
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.GroupControlNumber);
            w.Values.Add(this.TransactionSetControlNumber);
            w.Values.Add(this.TransactionSetIdentifierCode);
            w.Values.Add(this.VersionReleaseIndustryIdentifierCode);
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.ApplicationType);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.TransactionHandlingCode);
            w.Values.Add(this.StatusReasonCode);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements past index 16 are dropped, and missing trailing elements keep their earlier
        /// values. A reused instance can therefore mix old and new data.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ApplicationAcknowledgmentCode = this.GetValue(e);
                        break;
                    case 1:
                        this.ReferenceIdentificationQualifier = this.GetValue(e);
                        break;
                    case 2:
                        this.ReferenceIdentification = this.GetValue(e);
                        break;
                    case 3:
                        this.ApplicationSendeCode = this.GetValue(e);
                        break;
                    case 4:
                        this.ApplicationReceiverCode = this.GetValue(e);
                        break;
                    case 5:
                        this.Date = this.GetValue(e);
                        break;
                    case 6:
                        this.Time = this.GetValue(e);
                        break;
                    case 7:
                        this.GroupControlNumber = this.GetValue(e);
                        break;
                    case 8:
                        this.TransactionSetControlNumber = this.GetValue(e);
                        break;
                    case 9:
                        this.TransactionSetIdentifierCode = this.GetValue(e);
                        break;
                    case 10:
                        this.VersionReleaseIndustryIdentifierCode = this.GetValue(e);
                        break;
                    case 11:
                        this.TransactionSetPurposeCode = this.GetValue(e);
                        break;
                    case 12:
                        this.TransactionTypeCode = this.GetValue(e);
                        break;
                    case 13:
                        this.ApplicationType = this.GetValue(e);
                        break;
                    case 14:
                        this.ActionCode = this.GetValue(e);
                        break;
                    case 15:
                        this.TransactionHandlingCode = this.GetValue(e);
                        break;
                    case 16:
                        this.StatusReasonCode = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
