/*
 * Maps a CSS segment made of a qualifier, a composite unit of measure and five sampling sequence
 * values. The constructor creates the composite so Load can fill it through Init, and Write can
 * render it through GetString with the writer's composite terminator character. Load assigns
 * elements by index, and Write emits the tag and the properties in the same order. The five values
 * share one meaning and are told apart only by position, from index 2 to 6.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class CSS : DocumentSegment
    {
        #region Constructors

        public CSS()
        {
            this.Name = "CSS";
            // Replacing this with null through the setter would make the unconditional GetString
            // and Init calls throw.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        #endregion




        #region Public Members

        public string SamplingSequenceQualifier { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        public string SamplingSequenceValue { get; set; }

        public string SamplingSequenceValue1 { get; set; }

        public string SamplingSequenceValue2 { get; set; }

        public string SamplingSequenceValue3 { get; set; }

        public string SamplingSequenceValue4 { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CSS");
            w.Values.Add(this.SamplingSequenceQualifier);
            // The composite is joined into one element value here, sitting at position 1 just as
            // in Load.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.SamplingSequenceValue);
            w.Values.Add(this.SamplingSequenceValue1);
            w.Values.Add(this.SamplingSequenceValue2);
            w.Values.Add(this.SamplingSequenceValue3);
            w.Values.Add(this.SamplingSequenceValue4);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only existing element indexes are visited, so unset sampling values stay null on a
            // fresh instance.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Sampling Sequence Qualifier
                        this.SamplingSequenceQualifier = GetValue(element);
                        break;

                    case 1:
                        //	Composite Unit of Measure
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;

                    case 2:
                        //	Sampling Sequence Value
                        this.SamplingSequenceValue = GetValue(element);
                        break;

                    // Indexes 3 to 6 fill SamplingSequenceValue1 through 4 in order, after the
                    // unsuffixed value at index 2.
                    case 3:
                        //	Sampling Sequence Value
                        this.SamplingSequenceValue1 = GetValue(element);
                        break;

                    case 4:
                        //	Sampling Sequence Value
                        this.SamplingSequenceValue2 = GetValue(element);
                        break;

                    case 5:
                        //	Sampling Sequence Value
                        this.SamplingSequenceValue3 = GetValue(element);
                        break;

                    case 6:
                        //	Sampling Sequence Value
                        this.SamplingSequenceValue4 = GetValue(element);
                        break;

                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
