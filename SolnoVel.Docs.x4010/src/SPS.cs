/*
 * Holds the SPS segment as five string properties plus one composite unit of measure in the fifth
 * position. Load fills strings by position and gives the composite its raw element, and Write
 * emits the tag, the strings and the composite rendered as one value, all in that order.
 */
using SolnoVel;
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class SPS : DocumentSegment
    {
        public SPS()
        {
            this.Name = "SPS";
            // Created here so that Load can call Init and Write can call GetString without a null
            // check, as long as callers do not replace it with null.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }
        
        /// <summary>
        /// count
        /// </summary>
        public string Count { get; set; }

        /// <summary>
        /// count
        /// </summary>
        public string Count1 { get; set; }

        /// <summary>
        /// count
        /// </summary>
        public string Count2 { get; set; }

        /// <summary>
        /// confidence limit
        /// </summary>
        public string ConfidenceLimit { get; set; }

        /// <summary>
        /// COMPOSITE UNIT OF MEASURE
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        /// <summary>
        /// sample frequency value per unit of measurement code
        /// </summary>
        public string SampleFrequencyValuePerUnitOfMeasurementCode { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SPS");
            w.Values.Add(Count);
            w.Values.Add(Count1);
            w.Values.Add(Count2);
            w.Values.Add(ConfidenceLimit);
            // The composite is flattened into a single element string, using the composite
            // terminator from the delimiters in w, so it takes exactly one position.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(SampleFrequencyValuePerUnitOfMeasurementCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.Count = GetValue(element);
                        break;
                    case 1:
                        this.Count1 = GetValue(element);
                        break;
                    case 2:
                        this.Count2 = GetValue(element);
                        break;
                    case 3:
                        this.ConfidenceLimit = GetValue(element);
                        break;
                    case 4:
                        // Element 4 goes to the composite's Init together with this segment, not
                        // through GetValue like the string elements.
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 5:
                        this.SampleFrequencyValuePerUnitOfMeasurementCode = GetValue(element);
                        break;
                }
            }
        }
    }

}
