/*
 * Maps a CSF segment whose first element is a composite unit of measure and whose other two are
 * plain strings. The constructor creates the composite so Load can fill it in place with Init, and
 * Write can render it with GetString using the writer's composite terminator character. Load
 * assigns by position, and Write emits the tag and the properties in the same order.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class CSF : DocumentSegment
    {
        #region Constructors

        public CSF()
        {
            this.Name = "CSF";
            // Must stay non-null, since Write and Load both call into it unconditionally.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        #endregion




        #region Public Members

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        public string SampleSelectionModulus { get; set; }

        public string SampleFrequency { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CSF");
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.SampleSelectionModulus);
            w.Values.Add(this.SampleFrequency);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Composite Unit of Measure
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;

                    case 1:
                        //	Sample Selection Modulus
                        this.SampleSelectionModulus = GetValue(element);
                        break;

                    case 2:
                        //	Sample Frequency
                        this.SampleFrequency = GetValue(element);
                        break;

                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
