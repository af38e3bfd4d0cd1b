
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Interconnect Mailbag Header
    /// </summary>
    public class IH : DocumentSegment
    {

        /// <summary>
        /// The segment ID is set here so every instance carries it before any Write or Load call.
        /// </summary>
        public IH()
        {
            Name = "IH";
        }




        /// <summary>
        /// Interconnect Mailbag Version Number
        /// ID: 935
        /// </summary>
        public string InterconnectMailbagVersionNumber { get; set; }

        /// <summary>
        /// Interconnect Mailbag Logon ID
        /// ID: 936
        /// </summary>
        public string InterconnectMailbagLogonID { get; set; }

        /// <summary>
        /// Interconnect Mailbag Password
        /// ID: 937
        /// </summary>
        public string InterconnectMailbagPassword { get; set; }

        /// <summary>
        /// Interconnect Mailbag ID Qualifier Code
        /// ID: 938
        /// </summary>
        public string InterconnectMailbagIDQualifierCode { get; set; }

        /// <summary>
        /// Interconnect Mailbag Sender ID
        /// ID: 939
        /// </summary>
        public string InterconnectMailbagSenderID { get; set; }

        /// <summary>
        /// Interconnect Mailbag ID Qualifier Code
        /// ID: 938
        /// </summary>
        public string InterconnectMailbagIDQualifierCode1 { get; set; }

        /// <summary>
        /// Interconnect Mailbag Receiver ID
        /// ID: 941
        /// </summary>
        public string InterconnectMailbagReceiverID { get; set; }

        /// <summary>
        /// Interconnect Mailbag Date
        /// ID: 943
        /// </summary>
        public string InterconnectMailbagDate { get; set; }

        /// <summary>
        /// Interconnect Mailbag Time
        /// ID: 945
        /// </summary>
        public string InterconnectMailbagTime { get; set; }

        /// <summary>
        /// Interconnect Mailbag Time Code
        /// ID: 946
        /// </summary>
        public string InterconnectMailbagTimeCode { get; set; }

        /// <summary>
        /// Interconnect Mailbag Control Number
        /// ID: 947
        /// </summary>
        public string InterconnectMailbagControlNumber { get; set; }

        /// <summary>
        /// Interconnect Mailbag Test Indicator
        /// Code indicating whether data enclosed is test, production, or informational  
        /// Valid Values:
        /// T Test
        /// P Production
        /// I Information
        /// ID: 948
        /// </summary>
        public string InterconnectMailbagTestIndicator { get; set; }




        /// <summary>
        /// Writes the segment ID followed by each element in position order, so the order of the
        /// Add calls must match the element positions that Load reads.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base call runs first so anything it adds comes before this segment's own values.
            base.Write(w);
            // The literal ID written must match the Name set in the constructor, or the output
            // would carry a different tag than the object reports.
            w.Values.Add("IH");
            w.Values.Add(InterconnectMailbagVersionNumber);
            w.Values.Add(InterconnectMailbagLogonID);
            w.Values.Add(InterconnectMailbagPassword);
            w.Values.Add(InterconnectMailbagIDQualifierCode);
            w.Values.Add(InterconnectMailbagSenderID);
            // The second qualifier code sits between sender and receiver IDs; swapping it with the
            // first would pair each qualifier with the wrong ID.
            w.Values.Add(InterconnectMailbagIDQualifierCode1);
            w.Values.Add(InterconnectMailbagReceiverID);
            w.Values.Add(InterconnectMailbagDate);
            w.Values.Add(InterconnectMailbagTime);
            w.Values.Add(InterconnectMailbagTimeCode);
            w.Values.Add(InterconnectMailbagControlNumber);
            w.Values.Add(InterconnectMailbagTestIndicator);

            // Values are only turned into output here, after every element has been added, so
            // nothing may be added after this call.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Element index 0 is the first data element after the segment ID, so case numbers run one
        /// behind the element's position in the written output.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Only as many elements as were parsed are read; properties for missing trailing
            // elements keep their previous values, which are null on a new instance.
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: InterconnectMailbagVersionNumber = GetValue(curEle); break;
                    case 1: InterconnectMailbagLogonID = GetValue(curEle); break;
                    case 2: InterconnectMailbagPassword = GetValue(curEle); break;
                    case 3: InterconnectMailbagIDQualifierCode = GetValue(curEle); break;
                    case 4: InterconnectMailbagSenderID = GetValue(curEle); break;
                    case 5: InterconnectMailbagIDQualifierCode1 = GetValue(curEle); break;
                    case 6: InterconnectMailbagReceiverID = GetValue(curEle); break;
                    case 7: InterconnectMailbagDate = GetValue(curEle); break;
                    case 8: InterconnectMailbagTime = GetValue(curEle); break;
                    case 9: InterconnectMailbagTimeCode = GetValue(curEle); break;
                    case 10: InterconnectMailbagControlNumber = GetValue(curEle); break;
                    // Elements past index 11 match no case and are silently ignored.
                    case 11: InterconnectMailbagTestIndicator = GetValue(curEle); break;
                }
            }
        }


    }


}
