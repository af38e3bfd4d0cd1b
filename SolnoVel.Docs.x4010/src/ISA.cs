using System;

namespace SolnoVel.Docs.x4010
{
    //Interchange Control Header

    public class ISA : DocumentSegment
    {
        public ISA()
        {
            Name = "ISA";
        }
        public string AuthorizationInformationQualifier { get; set; }//	2	2	ID	M	Code to identify the type of information in the Authorization Information
        public string AuthorizationInformation { get; set; }//	3	10	AN	M	Information used for additional identification or authorization of the interchange sender or the data in the interchange; the type of information is set by the Authorization Information Qualifier (I01)
        public string SecurityInformationQualifier { get; set; }//4	2	2	ID	M	Code to identify the type of information in the Security Information
        public string SecurityInformation { get; set; }//	5	10	AN	M	This is used for identifying the security information about the interchange sender or the data in the interchange; the type of information is set by the Security Information Qualifier (I03)
        public string InterchangeIDQualifier1 { get; set; }//	6	2	2	ID	M	Qualifier to designate the system/method of code structure used to designate the sender or receiver ID element being qualified
        public string InterchangeSenderID { get; set; }//	7	15	15	ID	M	Identification code published by the sender for other parties to use as the receiver ID to route data to them; the sender always codes this value in the sender ID element
        public string InterchangeIDQualifier2 { get; set; }//	8	2	2	ID	M	Qualifier to designate the system/method of code structure used to designate the sender or receiver ID element being qualified
        public string InterchangeReceiverID { get; set; }//	9	15	15	ID	M	Identification code published by the receiver of the data; When sending, it is used by the sender to identify the receiver of the data
        public string InterchangeDate { get; set; }//	10	6	6	DT	M	Date of the interchange
        public string InterchangeTime { get; set; }//	11	4	4	TM	M	Time of the interchange
        public string InterchangeControlStandardsIdentifier { get; set; }//	12	1	1	ID	M	Code to identify the agency responsible for the control standard used by the message that is enclosed by the interchange header and trailer
        public string InterchangeControlVersionNumber { get; set; }//	13	5	5	ID	M	Code specifying the version number of the interchange control segments
        public string InterchangeControlNumber { get; set; }//	14	9	9	N0	M	A control number assigned by the interchange sender
        public string AcknowledgmentRequested { get; set; }//	15	1	1	ID	M	Code sent by the sender to request an interchange acknowledgment (TA1)
        public string InterchangeUsageIndicator { get; set; }//	16	1	1	ID	M	Code to indicate whether data enclosed by this interchange envelope is test, production or information
        public string ComponentElementSeparator { get; set; }//	17	1	1	**Dec * * 30-F F * * M Type is not applicable; the component element separator is a delimiter and not a data element; this field provides the delimiter used to separate component data elements within a composite data structure; this value must be different than the data element separator and the segment terminator

        /// <summary>
        /// When PadISAElementValues is set, each element is padded to a fixed width with spaces so
        /// the header has constant length. With the widths below, the sixteen values total
        /// 2+10+2+10+2+15+2+15+6+4+1+5+9+1+1+1 = 86 characters before separators.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ISA");
            // PadDataValue is called with the minimum and maximum equal, which asks for exactly
            // that width. For example, a sender ID of "ABC" is requested at 15 characters, with
            // trailing spaces.
            if (w.PadISAElementValues)
            {
                w.Values.Add(PadDataValue(2, 2, AuthorizationInformationQualifier, ' '));
                w.Values.Add(PadDataValue(10, 10, AuthorizationInformation, ' '));
                w.Values.Add(PadDataValue(2, 2, SecurityInformationQualifier, ' '));
                w.Values.Add(PadDataValue(10, 10, SecurityInformation, ' '));
                w.Values.Add(PadDataValue(2, 2, InterchangeIDQualifier1, ' '));
                w.Values.Add(PadDataValue(15, 15, InterchangeSenderID, ' '));
                w.Values.Add(PadDataValue(2, 2, InterchangeIDQualifier2, ' '));
                w.Values.Add(PadDataValue(15, 15, InterchangeReceiverID, ' '));
                w.Values.Add(PadDataValue(6, 6, InterchangeDate, ' '));
                w.Values.Add(PadDataValue(4, 4, InterchangeTime, ' '));
                w.Values.Add(PadDataValue(1, 1, InterchangeControlStandardsIdentifier, ' '));
                w.Values.Add(PadDataValue(5, 5, InterchangeControlVersionNumber, ' '));
                w.Values.Add(PadDataValue(9, 9, InterchangeControlNumber, ' '));
                w.Values.Add(PadDataValue(1, 1, AcknowledgmentRequested, ' '));
                w.Values.Add(PadDataValue(1, 1, InterchangeUsageIndicator, ' '));
                // The component element separator is a single delimiter character. Padding it with
                // a space would turn an empty value into a space, which then becomes the
                // separator.
                w.Values.Add(PadDataValue(1, 1, ComponentElementSeparator, ' '));
            }
            else
            {
                // The unpadded branch writes the raw values, so the header length depends on the
                // content. Null or short values are passed through as they are.
                w.Values.Add(AuthorizationInformationQualifier);
                w.Values.Add(AuthorizationInformation);
                w.Values.Add(SecurityInformationQualifier);
                w.Values.Add(SecurityInformation);
                w.Values.Add(InterchangeIDQualifier1);
                w.Values.Add(InterchangeSenderID);
                w.Values.Add(InterchangeIDQualifier2);
                w.Values.Add(InterchangeReceiverID);
                w.Values.Add(InterchangeDate);
                w.Values.Add(InterchangeTime);
                w.Values.Add(InterchangeControlStandardsIdentifier);
                w.Values.Add(InterchangeControlVersionNumber);
                w.Values.Add(InterchangeControlNumber);
                w.Values.Add(AcknowledgmentRequested);
                w.Values.Add(InterchangeUsageIndicator);
                w.Values.Add(ComponentElementSeparator);
            }

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load reads exactly what GetValue returns, so any padding spaces in a fixed-width header
        /// stay in the properties unless GetValue removes them. Cases 0 to 15 follow the Write
        /// order.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AuthorizationInformationQualifier = GetValue(ele);
                        break;
                    case 1:
                        AuthorizationInformation = GetValue(ele);
                        break;
                    case 2:
                        SecurityInformationQualifier = GetValue(ele);
                        break;
                    case 3:
                        SecurityInformation = GetValue(ele);
                        break;
                    case 4:
                        InterchangeIDQualifier1 = GetValue(ele);
                        break;
                    case 5:
                        InterchangeSenderID = GetValue(ele);
                        break;
                    case 6:
                        InterchangeIDQualifier2 = GetValue(ele);
                        break;
                    case 7:
                        InterchangeReceiverID = GetValue(ele);
                        break;
                    case 8:
                        InterchangeDate = GetValue(ele);
                        break;
                    case 9:
                        InterchangeTime = GetValue(ele);
                        break;
                    case 10:
                        InterchangeControlStandardsIdentifier = GetValue(ele);
                        break;
                    case 11:
                        InterchangeControlVersionNumber = GetValue(ele);
                        break;
                    case 12:
                        InterchangeControlNumber = GetValue(ele);
                        break;
                    case 13:
                        AcknowledgmentRequested = GetValue(ele);
                        break;
                    case 14:
                        InterchangeUsageIndicator = GetValue(ele);
                        break;
                    case 15:
                        ComponentElementSeparator = GetValue(ele);
                        break;
                }
            }
        }
    }
}
