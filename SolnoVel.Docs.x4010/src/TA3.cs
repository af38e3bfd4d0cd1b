/*
 * Carries a TA3 segment as twenty-seven positional string properties. Write adds the tag and then
 * every property in declaration order to w.Values and ends with the base buffer call. Load maps
 * element index i to the i-th property through one switch. Many fields come in repeated groups
 * told apart only by a numeric suffix, so the position in this order is the sole key linking an
 * element to its property. Any field inserted or moved must be changed identically in the property
 * list, Write and Load.
 */
namespace SolnoVel.Docs.x4010
{
    public class TA3 : DocumentSegment
    {
        public TA3()
        {
            Name = "TA3";
        }

        public string ServiceRequestHandlerIDQualifier { get; set; }
        public string ServiceRequestHandlerID { get; set; }
        public string ErrorReasonCode { get; set; }
        public string ReportedStartSegmentID { get; set; }
        public string ReportedControlNumber { get; set; }
        public string ReportedDate { get; set; }
        public string ReportedTime { get; set; }
        public string ReportedInterchangeSenderIDQualifier { get; set; }
        public string ReportedSenderID { get; set; }
        public string ReportedInterchangeReceiverIDQualifier { get; set; }
        public string ReportedReceiverID { get; set; }
        public string ActionCode { get; set; }
        public string ActionDate { get; set; }
        /// <summary>
        /// ActionCode, ActionDate and ActionTime at elements 11 to 13, and the suffixed triple at
        /// 14 to 16, are two identical groups. Swapping their order in only one method exchanges
        /// them on a round trip.
        /// </summary>
        public string ActionTime { get; set; }
        public string ActionCode1 { get; set; }
        public string ActionDate1 { get; set; }
        public string ActionTime1 { get; set; }
        /// <summary>
        /// Two reference qualifier and identifier pairs sit at elements 17 to 20, with each
        /// qualifier placed directly before its value.
        /// </summary>
        public string FirstReferenceIDQualifier { get; set; }
        public string FirstReferenceID { get; set; }
        public string SecondReferenceIDQualifier { get; set; }
        public string SecondReferenceID { get; set; }
        /// <summary>
        /// Three reference code pairs follow at elements 21 to 26, again with the qualifier first.
        /// ReferenceCode2 is the last mapped position.
        /// </summary>
        public string ReferenceCodeQualifier { get; set; }
        public string ReferenceCode { get; set; }
        public string ReferenceCodeQualifier1 { get; set; }
        public string ReferenceCode1 { get; set; }
        public string ReferenceCodeQualifier2 { get; set; }
        public string ReferenceCode2 { get; set; }

        public override void Write(WriteArguments w)
        {
            // The tag goes in first, but Load's case 0 is ServiceRequestHandlerIDQualifier, so the
            // incoming elements are expected to start after the segment name.
            base.Write(w);
            w.Values.Add("TA3");
            w.Values.Add(ServiceRequestHandlerIDQualifier);
            w.Values.Add(ServiceRequestHandlerID);
            w.Values.Add(ErrorReasonCode);
            w.Values.Add(ReportedStartSegmentID);
            w.Values.Add(ReportedControlNumber);
            w.Values.Add(ReportedDate);
            w.Values.Add(ReportedTime);
            w.Values.Add(ReportedInterchangeSenderIDQualifier);
            w.Values.Add(ReportedSenderID);
            w.Values.Add(ReportedInterchangeReceiverIDQualifier);
            w.Values.Add(ReportedReceiverID);
            w.Values.Add(ActionCode);
            w.Values.Add(ActionDate);
            w.Values.Add(ActionTime);
            w.Values.Add(ActionCode1);
            w.Values.Add(ActionDate1);
            w.Values.Add(ActionTime1);
            w.Values.Add(FirstReferenceIDQualifier);
            w.Values.Add(FirstReferenceID);
            w.Values.Add(SecondReferenceIDQualifier);
            w.Values.Add(SecondReferenceID);
            w.Values.Add(ReferenceCodeQualifier);
            w.Values.Add(ReferenceCode);
            w.Values.Add(ReferenceCodeQualifier1);
            w.Values.Add(ReferenceCode1);
            w.Values.Add(ReferenceCodeQualifier2);
            w.Values.Add(ReferenceCode2);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements are consumed up to the count present. A segment with 13 elements fills
            // everything through ActionDate, and the fourteen later properties keep their previous
            // values, which are null on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                // Indices above 26 match no case and are discarded without error.
                switch (i)
                {
                    case 0:
                        ServiceRequestHandlerIDQualifier = GetValue(el);
                        break;
                    case 1:
                        ServiceRequestHandlerID = GetValue(el);
                        break;
                    case 2:
                        ErrorReasonCode = GetValue(el);
                        break;
                    case 3:
                        ReportedStartSegmentID = GetValue(el);
                        break;
                    case 4:
                        ReportedControlNumber = GetValue(el);
                        break;
                    case 5:
                        ReportedDate = GetValue(el);
                        break;
                    case 6:
                        ReportedTime = GetValue(el);
                        break;
                    case 7:
                        ReportedInterchangeSenderIDQualifier = GetValue(el);
                        break;
                    case 8:
                        ReportedSenderID = GetValue(el);
                        break;
                    case 9:
                        ReportedInterchangeReceiverIDQualifier = GetValue(el);
                        break;
                    case 10:
                        ReportedReceiverID = GetValue(el);
                        break;
                    case 11:
                        ActionCode = GetValue(el);
                        break;
                    case 12:
                        ActionDate = GetValue(el);
                        break;
                    case 13:
                        ActionTime = GetValue(el);
                        break;
                    case 14:
                        ActionCode1 = GetValue(el);
                        break;
                    case 15:
                        ActionDate1 = GetValue(el);
                        break;
                    case 16:
                        ActionTime1 = GetValue(el);
                        break;
                    case 17:
                        FirstReferenceIDQualifier = GetValue(el);
                        break;
                    case 18:
                        FirstReferenceID = GetValue(el);
                        break;
                    case 19:
                        SecondReferenceIDQualifier = GetValue(el);
                        break;
                    case 20:
                        SecondReferenceID = GetValue(el);
                        break;
                    case 21:
                        ReferenceCodeQualifier = GetValue(el);
                        break;
                    case 22:
                        ReferenceCode = GetValue(el);
                        break;
                    case 23:
                        ReferenceCodeQualifier1 = GetValue(el);
                        break;
                    case 24:
                        ReferenceCode1 = GetValue(el);
                        break;
                    case 25:
                        ReferenceCodeQualifier2 = GetValue(el);
                        break;
                    case 26:
                        ReferenceCode2 = GetValue(el);
                        break;
                }
            }
        }
    }
}
