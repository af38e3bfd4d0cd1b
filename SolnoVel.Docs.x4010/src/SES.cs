/*
 * Carries the SES segment as fourteen string properties, several of which repeat a name with a
 * numeric suffix. Write adds the tag and then each property, in declaration order, to w.Values
 * between base.Write and base.WriteToBuffer. Load fills the same properties from parsed elements
 * by index. Both directions depend on the declaration order matching the case numbers, from 0 for
 * DateTimePeriod to 13 for StatusReasonCode.
 */
using System;
using System.Linq;
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SES : DocumentSegment
    {
        
        
        public SES() : base()
        {
            this.Name = "SES";
        }
        
        /// <summary>
        /// There are four DateTimePeriod properties. The unsuffixed one is element 0 and
        /// DateTimePeriod1 is element 2. DateTimePeriod2 and DateTimePeriod3 are elements 6 and 8,
        /// each following its own format qualifier.
        /// </summary>
        public string DateTimePeriod { get; set;}
        public string Count { get; set;}
        public string DateTimePeriod1 { get; set;}
        public string SessionCode { get; set;}
        /// <summary>
        /// Name1 and Name2 are elements 4 and 12. They are separate from the Name property that the
        /// constructor sets to the tag.
        /// </summary>
        public string Name1 { get; set;}
        public string DateTimePeriodFormatQualifier { get; set;}
        public string DateTimePeriod2 { get; set;}
        public string DateTimePeriodFormatQualifier1 { get; set;}
        public string DateTimePeriod3 { get; set;}
        public string LevelOfIndividualTestOrCourseCode { get; set;}
        public string IdentificationCodeQualifier { get; set;}
        public string IdentificationCode { get; set;}
        public string Name2 { get; set;}
        public string StatusReasonCode { get; set;}
        /// <summary>
        /// Changing the Add order here without changing Load's cases would make a written segment
        /// load into different properties.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // All fourteen values follow the tag even when null, so StatusReasonCode is always
            // value 14.
            w.Values.Add("SES");
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.Count);
            w.Values.Add(this.DateTimePeriod1);
            w.Values.Add(this.SessionCode);
            w.Values.Add(this.Name1);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod2);
            w.Values.Add(this.DateTimePeriodFormatQualifier1);
            w.Values.Add(this.DateTimePeriod3);
            w.Values.Add(this.LevelOfIndividualTestOrCourseCode);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.Name2);
            w.Values.Add(this.StatusReasonCode);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // A segment with 7 elements stops at DateTimePeriod2, and the second qualifier and
            // everything after it keep their previous values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.DateTimePeriod = this.GetValue(elem);
                        break;
                    case 1:
                        this.Count = this.GetValue(elem);
                        break;
                    case 2:
                        this.DateTimePeriod1 = this.GetValue(elem);
                        break;
                    case 3:
                        this.SessionCode = this.GetValue(elem);
                        break;
                    case 4:
                        this.Name1 = this.GetValue(elem);
                        break;
                    case 5:
                        this.DateTimePeriodFormatQualifier = this.GetValue(elem);
                        break;
                    case 6:
                        this.DateTimePeriod2 = this.GetValue(elem);
                        break;
                    case 7:
                        this.DateTimePeriodFormatQualifier1 = this.GetValue(elem);
                        break;
                    case 8:
                        this.DateTimePeriod3 = this.GetValue(elem);
                        break;
                    case 9:
                        this.LevelOfIndividualTestOrCourseCode = this.GetValue(elem);
                        break;
                    // The qualifier at index 10 comes before IdentificationCode at 11, matching
                    // the write order.
                    case 10:
                        this.IdentificationCodeQualifier = this.GetValue(elem);
                        break;
                    case 11:
                        this.IdentificationCode = this.GetValue(elem);
                        break;
                    case 12:
                        this.Name2 = this.GetValue(elem);
                        break;
                    case 13:
                        this.StatusReasonCode = this.GetValue(elem);
                        break;
                    // Elements beyond index 13 are ignored.
                    default:
                        break;
                }
            }                 
        }
    }
}
