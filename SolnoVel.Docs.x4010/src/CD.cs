/*
 * Maps the eleven elements of the CD segment to string properties. Write adds the segment code and
 * each property in element order, and Load reads parsed elements back by their index, so the two
 * lists must keep one order.
 */
using System;
using SolnoVel;
using System.Xml.Serialization;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// SEGMENT "CD"
    /// </summary>
    public class CD : SolnoVel.DocumentSegment
    {
    
        //-- BEGIN SEGMENT --
        //Code: CD

        public CD()
        {
            // Name is set to the same code that Write adds first.
            this.Name = "CD";
        }
        //Name: Condition Segment Logical Connector
        public System.String ConditionSegmentLogicalConnector { get; set; }
        //Name: Condition Code
        public System.String ConditionCode { get; set; }
        //Name: Condition Value
        public System.String ConditionValue { get; set; }
        //Name: Condition Value
        public System.String ConditionValue1 { get; set; }
        //Name: Condition Value
        public System.String ConditionValue2 { get; set; }
        //Name: Assigned Number
        public System.String AssignedNumber { get; set; }
        //Name: Change Type Code
        public System.String ChangeTypeCode { get; set; }
        //Name: Standard Carrier Alpha Code
        public System.String StandardCarrierAlphaCode { get; set; }
        //Name: Docket Control Number
        public System.String DocketControlNumber { get; set; }
        //Name: Docket Identification
        public System.String DocketIdentification { get; set; }
        //Name: Group Title
        public System.String GroupTitle { get; set; }
        public override void Write(WriteArguments w)
        {
            // base.Write precedes the values, so the base class has its turn with w first.
            base.Write(w);
            w.Values.Add("CD");
            w.Values.Add(this.ConditionSegmentLogicalConnector);
            w.Values.Add(this.ConditionCode);
            // The three condition values are elements 2, 3 and 4, written back to back after the
            // condition code.
            w.Values.Add(this.ConditionValue);
            w.Values.Add(this.ConditionValue1);
            w.Values.Add(this.ConditionValue2);
            w.Values.Add(this.AssignedNumber);
            w.Values.Add(this.ChangeTypeCode);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.DocketControlNumber);
            w.Values.Add(this.DocketIdentification);
            w.Values.Add(this.GroupTitle);
            // Buffering happens once, after all eleven values are in place.
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // With fewer than eleven elements the loop ends early and later properties keep their
            // prior values. For example, five elements set only indexes 0 to 4, through
            // ConditionValue2.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0: this.ConditionSegmentLogicalConnector = GetValue(el); break;
                    case 1: this.ConditionCode = GetValue(el); break;
                    case 2: this.ConditionValue = GetValue(el); break;
                    case 3: this.ConditionValue1 = GetValue(el); break;
                    case 4: this.ConditionValue2 = GetValue(el); break;
                    // Elements 5 to 10 follow the condition values directly and are assigned in
                    // the same order Write lists them.
                    case 5: this.AssignedNumber = GetValue(el); break;
                    case 6: this.ChangeTypeCode = GetValue(el); break;
                    case 7: this.StandardCarrierAlphaCode = GetValue(el); break;
                    case 8: this.DocketControlNumber = GetValue(el); break;
                    case 9: this.DocketIdentification = GetValue(el); break;
                    case 10: this.GroupTitle = GetValue(el); break;
                    // Indexes from 11 up are ignored.
                    default:
                        break;
                }
            }
        }
        //-- END SEGMENT --
    }
}
