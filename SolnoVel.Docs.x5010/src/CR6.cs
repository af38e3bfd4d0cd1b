/*
 * Maps the twenty-one elements of a CR6 segment to string properties. Write queues "CR6" and then
 * each property in a fixed order, and Load assigns parsed elements back by index through a switch.
 * Date1 to Date10 are spread across the list rather than grouped; Date3, for example, is element 8
 * and Date10 is element 20. There are two qualifier and period pairs, at indexes 2 and 3 and at 14
 * and 15. Write and Load must keep the same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    public class CR6 : DocumentSegment
    {
        /// <summary>
        /// Only the segment name is set; all twenty-one properties start null.
        /// </summary>
        public CR6()
        {
        
            Name = "CR6";

        }
        public string PrognosisCode { get; set; }
        
        public string Date1 { get; set; }
        
        public string DateTimePeriodFormatQualifier1 { get; set; }
        
        public string DateTimePeriod1 { get; set; }
        
        public string Date2 { get; set; }
        
        public string YesNoConditionOrResponseCode1 { get; set; }
        
        public string YesNoConditionOrResponseCode2 { get; set; }
        
        public string CertificationTypeCode { get; set; }
        
        public string Date3 { get; set; }
        
        public string ProductServiceIDQualifier { get; set; }
        
        public string MedicalCodeValue { get; set; }
        
        public string Date4 { get; set; }
        
        public string Date5 { get; set; }
        
        public string Date6 { get; set; }
        
        public string DateTimePeriodFormatQualifier2 { get; set; }
        
        public string DateTimePeriod2 { get; set; }
        
        public string PatientLocationCode { get; set; }
        
        public string Date7 { get; set; }
        
        public string Date8 { get; set; }
        
        public string Date9 { get; set; }
        
        public string Date10 { get; set; }


        /// <summary>
        /// Twenty-two values are queued, the tag first. Nulls are added in place, so each property
        /// always lands at the same offset.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CR6");
            w.Values.Add(this.PrognosisCode);
            w.Values.Add(this.Date1);
            // Each format qualifier is queued directly before its DateTimePeriod, which matches
            // Load's cases 2 and 3 and cases 14 and 15.
            w.Values.Add(this.DateTimePeriodFormatQualifier1);
            w.Values.Add(this.DateTimePeriod1);
            w.Values.Add(this.Date2);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.YesNoConditionOrResponseCode2);
            w.Values.Add(this.CertificationTypeCode);
            w.Values.Add(this.Date3);
            w.Values.Add(this.ProductServiceIDQualifier);
            w.Values.Add(this.MedicalCodeValue);
            w.Values.Add(this.Date4);
            w.Values.Add(this.Date5);
            w.Values.Add(this.Date6);
            w.Values.Add(this.DateTimePeriodFormatQualifier2);
            w.Values.Add(this.DateTimePeriod2);
            w.Values.Add(this.PatientLocationCode);
            w.Values.Add(this.Date7);
            w.Values.Add(this.Date8);
            w.Values.Add(this.Date9);
            w.Values.Add(this.Date10);
           
            base.WriteToBuffer(w);

        }
        public override void Load(LightWeightSegment segment)
        {
            // Properties are assigned only for positions that exist. With five elements,
            // PrognosisCode, Date1, the first qualifier and period pair, and Date2 are set, and
            // the rest keep earlier values. Any element after index 20 is not read.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.PrognosisCode = base.GetValue(e);
                        break;
                    case 1:
                        this.Date1 = base.GetValue(e);
                        break;
                    case 2:
                        this.DateTimePeriodFormatQualifier1 = base.GetValue(e);
                        break;
                    case 3:
                        this.DateTimePeriod1 = base.GetValue(e);
                        break;
                    case 4:
                        this.Date2 = base.GetValue(e);
                        break;
                    case 5:
                        this.YesNoConditionOrResponseCode1 = base.GetValue(e);
                        break;
                    case 6:
                        this.YesNoConditionOrResponseCode2 = base.GetValue(e);
                        break;
                    case 7:
                        this.CertificationTypeCode = base.GetValue(e);
                        break;
                    // Date3 follows CertificationTypeCode, not Date2; the dates are numbered by
                    // order of appearance only.
                    case 8:
                        this.Date3 = base.GetValue(e);
                        break;
                    case 9:
                        this.ProductServiceIDQualifier = base.GetValue(e);
                        break;
                    case 10:
                        this.MedicalCodeValue = base.GetValue(e);
                        break;
                    case 11:
                        this.Date4 = base.GetValue(e);
                        break;
                    case 12:
                        this.Date5 = base.GetValue(e);
                        break;
                    case 13:
                        this.Date6 = base.GetValue(e);
                        break;
                    case 14:
                        this.DateTimePeriodFormatQualifier2 = base.GetValue(e);
                        break;
                    case 15:
                        this.DateTimePeriod2 = base.GetValue(e);
                        break;
                    case 16:
                        this.PatientLocationCode = base.GetValue(e);
                        break;
                    case 17:
                        this.Date7 = base.GetValue(e);
                        break;
                    case 18:
                        this.Date8 = base.GetValue(e);
                        break;
                    case 19:
                        this.Date9 = base.GetValue(e);
                        break;
                    case 20:
                        this.Date10 = base.GetValue(e);
                        break;
                }

            }
        }


    }
}
