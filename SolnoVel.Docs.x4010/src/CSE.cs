/*
 * Maps a CSE segment of twelve string elements to properties and back. Load walks the parsed
 * elements and assigns each by its index, while Write emits the tag and then the same properties
 * in the same order before the base WriteToBuffer call. Repeated meanings are stored in numbered
 * siblings: Quantity1 and YesNoConditionOrResponseCode1 and 2. Only position tells them apart. No
 * value is parsed or checked; every field stays the raw text of its element.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class CSE : DocumentSegment
    {
        #region Constructors

        public CSE()
        {
            this.Name = "CSE";
        }

        #endregion




        #region Public Members

        /// <summary>
        /// Name
        /// </summary>
        public string Name1 { get; set; }

        public string ReferenceIdentification { get; set; }

        public string AcademicCreditTypeCode { get; set; }

        public string Quantity { get; set; }

        public string Quantity1 { get; set; }

        public string YesNoConditionOrResponseCode { get; set; }

        public string AcademicGradeOrCourseLevelCode { get; set; }

        public string IdentificationCodeQualifier { get; set; }

        public string IdentificationCode { get; set; }

        public string EntityTitle { get; set; }

        public string YesNoConditionOrResponseCode1 { get; set; }

        public string YesNoConditionOrResponseCode2 { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The tag goes first and the twelve fields follow in Load's index order; moving a line
            // here would make a written segment load back into the wrong properties.
            w.Values.Add("CSE");
            w.Values.Add(this.Name1);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.AcademicCreditTypeCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.AcademicGradeOrCourseLevelCode);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.EntityTitle);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.YesNoConditionOrResponseCode2);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indexes that exist are visited, so a short segment leaves trailing properties
            // as they were, null on a new instance.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    // Element 0 goes to Name1 rather than the inherited Name, which the
                    // constructor sets to the segment tag and which would otherwise be
                    // overwritten.
                    case 0:
                        //	Name
                        this.Name1 = GetValue(element);
                        break;

                    case 1:
                        //	Reference Identification
                        this.ReferenceIdentification = GetValue(element);
                        break;

                    case 2:
                        //	Academic Credit Type Code
                        this.AcademicCreditTypeCode = GetValue(element);
                        break;

                    case 3:
                        //	Quantity
                        this.Quantity = GetValue(element);
                        break;

                    // Quantity1 holds the second quantity at index 4, directly after Quantity at
                    // index 3.
                    case 4:
                        //	Quantity
                        this.Quantity1 = GetValue(element);
                        break;

                    case 5:
                        //	Yes/No Condition or Response Code
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;

                    case 6:
                        //	Academic Grade or Course Level Code
                        this.AcademicGradeOrCourseLevelCode = GetValue(element);
                        break;

                    case 7:
                        //	Identification Code Qualifier
                        this.IdentificationCodeQualifier = GetValue(element);
                        break;

                    case 8:
                        //	Identification Code
                        this.IdentificationCode = GetValue(element);
                        break;

                    case 9:
                        //	Entity Title
                        this.EntityTitle = GetValue(element);
                        break;

                    // Indexes 10 and 11 fill the second and third yes/no codes, separate from the
                    // first at index 5.
                    case 10:
                        //	Yes/No Condition or Response Code
                        this.YesNoConditionOrResponseCode1 = GetValue(element);
                        break;

                    case 11:
                        //	Yes/No Condition or Response Code
                        this.YesNoConditionOrResponseCode2 = GetValue(element);
                        break;

                    // Anything past index 11 is discarded and does not survive a round trip
                    // through Write.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
