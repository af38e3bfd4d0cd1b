/*
 * Maps a CSU segment of nine string elements followed by a composite unit of measure. Load assigns
 * each parsed element by index, using Init to fill the composite created in the constructor. Write
 * emits the tag and the properties in the same order, joining the composite with the writer's
 * composite terminator character. Two date or period pairs appear, each a format qualifier
 * followed by its value, with the second pair carrying a 1 suffix.
 */
using System;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class CSU : DocumentSegment
    {
        #region Constructors

        public CSU()
        {
            this.Name = "CSU";
            // Created here so Load and Write can call Init and GetString on it without a null
            // check; it must not be set to null.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        #endregion




        #region Public Members

        /// <summary>
        /// Name
        /// </summary>
        public string Name1 { get; set; }

        public string ReferenceIdentification { get; set; }

        public string DateTimePeriodFormatQualifier { get; set; }

        public string DateTimePeriod { get; set; }

        public string DateTimePeriodFormatQualifier1 { get; set; }

        public string DateTimePeriod1 { get; set; }

        public string InstructionalSettingCode { get; set; }

        public string AcademicCreditTypeCode { get; set; }

        public string Quantity { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CSU");
            w.Values.Add(this.Name1);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.DateTimePeriodFormatQualifier1);
            w.Values.Add(this.DateTimePeriod1);
            w.Values.Add(this.InstructionalSettingCode);
            w.Values.Add(this.AcademicCreditTypeCode);
            w.Values.Add(this.Quantity);
            // The composite is the last value, after Quantity, matching case 9 in Load.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with fewer than ten elements leaves the composite as constructed and later
            // strings unchanged.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    // Element 0 goes to Name1, since the inherited Name holds the tag set in the
                    // constructor.
                    case 0:
                        //	Name
                        this.Name1 = GetValue(element);
                        break;

                    case 1:
                        //	Reference Identification
                        this.ReferenceIdentification = GetValue(element);
                        break;

                    case 2:
                        //	Date/Time Period Format Qualifier
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;

                    case 3:
                        //	Date/Time Period
                        this.DateTimePeriod = GetValue(element);
                        break;

                    // Indexes 4 and 5 are the second qualifier and period, kept apart from the
                    // pair at 2 and 3.
                    case 4:
                        //	Date/Time Period Format Qualifier
                        this.DateTimePeriodFormatQualifier1 = GetValue(element);
                        break;

                    case 5:
                        //	Date/Time Period
                        this.DateTimePeriod1 = GetValue(element);
                        break;

                    case 6:
                        //	Instructional Setting Code
                        this.InstructionalSettingCode = GetValue(element);
                        break;

                    case 7:
                        //	Academic Credit Type Code
                        this.AcademicCreditTypeCode = GetValue(element);
                        break;

                    case 8:
                        //	Quantity
                        this.Quantity = GetValue(element);
                        break;

                    // Init fills the existing composite in place rather than creating a new one.
                    case 9:
                        //	Composite Unit of Measure
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;

                    // Elements past index 9 are dropped.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
