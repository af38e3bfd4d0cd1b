using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MKS holds a mark type with an academic grade qualifier and grade. Write and Load
    /// must keep the same three-field order.
    /// </summary>
    public class MKS : DocumentSegment
    {
        public MKS()
        {
            this.Name = "MKS";
        }

        /// <summary>
        /// 9999 Mark Code Type 
        /// Code indicating the type of mark that is on the document, media, or merchandise container.
        /// </summary>
        public string MarkCodeType { get; set; }

        /// <summary>
        /// 9999 Academic Grade Qualifier 
        /// Code that further defines an academic grade. Used in conjunction with Mark Code (MKS01) and/or Mark Instructions (MKS05).
        /// </summary>
        public string AcademicGradeQualifier { get; set; }

        /// <summary>
        /// 9999 Academic Grade 
        /// Grade of student academic achievement (A+, 90%, 3.33 etc.).
        /// </summary>
        public string AcademicGrade { get; set; }

        /// <summary>
        /// Emits the id "MKS" and then three elements. A null grade still occupies its slot.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MKS");
            w.Values.Add(MarkCodeType);
            w.Values.Add(AcademicGradeQualifier);
            w.Values.Add(AcademicGrade);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 2 only. Fields that are absent from a shorter segment are not
        /// cleared.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.MarkCodeType = GetValue(element);
                        break;
                    case 1:
                        this.AcademicGradeQualifier = GetValue(element);
                        break;
                    case 2:
                        this.AcademicGrade = GetValue(element);
                        break;
                }
            }
        }
    }
}
