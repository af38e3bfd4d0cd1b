/*
 * Maps the SCT segment onto five string properties. Write lists the tag and then
 * AcademicCreditTypeCode through DateTimePeriod into w.Values before base.WriteToBuffer is called.
 * Load fills the same properties from parsed elements by position.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SCT : DocumentSegment
    {
        
        
        public SCT() : base()
        {
            this.Name = "SCT";
        }
        
        public string AcademicCreditTypeCode { get; set;}
        public string Quantity { get; set;}
        public string SessionCode { get; set;}
        /// <summary>
        /// DateTimePeriodFormatQualifier comes just before DateTimePeriod in both methods. The
        /// period is stored as text, and its format is not checked here.
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set;}
        public string DateTimePeriod { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            w.Values.Add("SCT");
            w.Values.Add(this.AcademicCreditTypeCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.SessionCode);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // For example, elements [A, 3, S] give AcademicCreditTypeCode A, Quantity 3 and
            // SessionCode S, while both date properties keep their previous values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.AcademicCreditTypeCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.Quantity = this.GetValue(elem);
                        break;
                    case 2:
                        this.SessionCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.DateTimePeriodFormatQualifier = this.GetValue(elem);
                        break;
                    case 4:
                        this.DateTimePeriod = this.GetValue(elem);
                        break;
                    default:
                        break;
                }
            }                 
        }
    }
}
