
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Interconnect Status Header
    /// </summary>
    public class IIS : DocumentSegment
    {

        /// <summary>
        /// Name is set here so the ID is present before Write or Load is called.
        /// </summary>
        public IIS()
        {
            Name = "IIS";
        }




        /// <summary>
        /// Reported Start Segment ID
        /// Segment ID at the beginning of erred region
        /// ID: 977
        /// </summary>
        public string ReportedStartSegmentID { get; set; }

        /// <summary>
        /// Reported Control Number
        /// Interchange Control number for the reported area
        /// ID: 978
        /// </summary>
        public string ReportedControlNumber { get; set; }

        /// <summary>
        /// Reported Date
        /// Interchange Date for the reported area
        /// ID: 979
        /// </summary>
        public string ReportedDate { get; set; }

        /// <summary>
        /// Reported Time
        /// Interchange Time for the reported area
        /// ID: 980
        /// </summary>
        public string ReportedTime { get; set; }

        /// <summary>
        /// Reported Interchange Sender ID Qualifier
        /// ID: 981
        /// </summary>
        public string ReportedInterchangeSenderIDQualifier { get; set; }

        /// <summary>
        /// Reported Sender ID
        /// ID: 982
        /// </summary>
        public string ReportedSenderID { get; set; }

        /// <summary>
        /// Reported Interchange Receiver ID Qualifier
        /// ID: 983
        /// </summary>
        public string ReportedInterchangeReceiverIDQualifier { get; set; }

        /// <summary>
        /// Reported Receiver ID
        /// ID: 984
        /// </summary>
        public string ReportedReceiverID { get; set; }

        /// <summary>
        /// First Reference ID Qualifier
        /// Qualifier for an ID Number associated with the function set component reported on
        /// ID: 128
        /// </summary>
        public string FirstReferenceIDQualifier { get; set; }

        /// <summary>
        /// First Reference ID
        /// ID: 127
        /// </summary>
        public string FirstReferenceID { get; set; }

        /// <summary>
        /// Second Reference ID Qualifier
        /// Qualifier for an optional secondary ID Number associated with the function set component reported on
        /// ID: 128
        /// </summary>
        public string SecondReferenceIDQualifier { get; set; }

        /// <summary>
        /// Second Reference ID
        /// Optional secondary ID number associated with the Functional Set component being reported.
        /// ID: 127
        /// </summary>
        public string SecondReferenceID { get; set; }

        /// <summary>
        /// Message Direction Code
        /// Specification of if reporting is on a sent or received file
        /// ID: 986
        /// Valid Values:
        /// S Sent from reporter
        /// R Received by reporter
        /// </summary>
        public string MessageDirectionCode { get; set; }

        /// <summary>
        /// Reported Group or Transaction Identifier
        /// Group control number for erred functional group. Group selector code for erred transaction set.
        /// ID: 143
        /// </summary>
        public string ReportedGroupOrTransactionIdentifier { get; set; }




        /// <summary>
        /// Writes fourteen elements after the ID; Load reads them back by the same zero-based
        /// positions, so both lists must change together.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base call runs before this segment's ID and elements are added.
            base.Write(w);
            w.Values.Add("IIS");
            w.Values.Add(ReportedStartSegmentID);
            w.Values.Add(ReportedControlNumber);
            w.Values.Add(ReportedDate);
            w.Values.Add(ReportedTime);
            w.Values.Add(ReportedInterchangeSenderIDQualifier);
            w.Values.Add(ReportedSenderID);
            w.Values.Add(ReportedInterchangeReceiverIDQualifier);
            w.Values.Add(ReportedReceiverID);
            // The first reference qualifier and ID are written as a pair, and the second pair
            // follows; keeping each qualifier right before its ID keeps them matched on reading.
            w.Values.Add(FirstReferenceIDQualifier);
            w.Values.Add(FirstReferenceID);
            w.Values.Add(SecondReferenceIDQualifier);
            w.Values.Add(SecondReferenceID);
            w.Values.Add(MessageDirectionCode);
            w.Values.Add(ReportedGroupOrTransactionIdentifier);

            // Output is produced only after all values are in the list.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Case numbers count data elements from zero, excluding the segment ID.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // A shorter parsed segment leaves the later properties untouched, so they stay null on
            // a fresh instance.
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: ReportedStartSegmentID = GetValue(curEle); break;
                    case 1: ReportedControlNumber = GetValue(curEle); break;
                    case 2: ReportedDate = GetValue(curEle); break;
                    case 3: ReportedTime = GetValue(curEle); break;
                    case 4: ReportedInterchangeSenderIDQualifier = GetValue(curEle); break;
                    case 5: ReportedSenderID = GetValue(curEle); break;
                    case 6: ReportedInterchangeReceiverIDQualifier = GetValue(curEle); break;
                    case 7: ReportedReceiverID = GetValue(curEle); break;
                    case 8: FirstReferenceIDQualifier = GetValue(curEle); break;
                    case 9: FirstReferenceID = GetValue(curEle); break;
                    // Positions 10 and 11 hold the optional second reference pair and are filled
                    // only when the parsed segment reaches that far.
                    case 10: SecondReferenceIDQualifier = GetValue(curEle); break;
                    case 11: SecondReferenceID = GetValue(curEle); break;
                    case 12: MessageDirectionCode = GetValue(curEle); break;
                    // Any element after index 13 is ignored.
                    case 13: ReportedGroupOrTransactionIdentifier = GetValue(curEle); break;
                }
            }
        }


    }


}
