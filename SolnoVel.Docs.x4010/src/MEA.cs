/*
 * Maps a segment tagged "MEA" to nine strings plus a composite unit-of-measure object. Load fills
 * the strings by element index and hands element 3 whole to the composite's Init. Write adds the
 * tag, then the strings and the composite in that same order, rendering the composite with the
 * composite terminator from the writer's delimiters. All of this happens between the base class's
 * Write and WriteToBuffer calls.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class MEA : DocumentSegment
    {
        public MEA()
        {
            this.Name = "MEA";
            // The composite is created up front so that Load can call Init and Write can call
            // GetString. If the property is set to null, both calls throw NullReferenceException.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        public string MeasurementReferenceIDCode { get; set; }
        public string MeasurementQualifier { get; set; }
        public string MeasurementValue { get; set; }
        /// <summary>
        /// Element 3. Load calls Init on the existing instance rather than assigning a new value.
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public string RangeMinimum { get; set; }
        public string RangeMaximum { get; set; }
        public string MeasurementSignificanceCode { get; set; }
        public string MeasurementAttributeCode { get; set; }
        public string SurfaceLayerPositionCode { get; set; }
        public string MeasurementMethodOrDevice { get; set; }

        /// <summary>
        /// Writes eleven values in total, and the composite's text is the fifth value after the
        /// tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MEA");
            w.Values.Add(this.MeasurementReferenceIDCode);
            w.Values.Add(this.MeasurementQualifier);
            w.Values.Add(this.MeasurementValue);
            // GetString receives the composite terminator taken from w.Delimiters, so the
            // composite still fills exactly one position in Values.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.RangeMinimum);
            w.Values.Add(this.RangeMaximum);
            w.Values.Add(this.MeasurementSignificanceCode);
            w.Values.Add(this.MeasurementAttributeCode);
            w.Values.Add(this.SurfaceLayerPositionCode);
            w.Values.Add(this.MeasurementMethodOrDevice);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Positions match Write: element 3 goes to the composite, and elements 4 to 9 go to
        /// RangeMinimum through MeasurementMethodOrDevice.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.MeasurementReferenceIDCode = this.GetValue(l);
                        break;
                    case 1:
                        this.MeasurementQualifier = this.GetValue(l);
                        break;
                    case 2:
                        this.MeasurementValue = this.GetValue(l);
                        break;
                    case 3:
                        // Init gets the raw element and this segment, instead of a string from
                        // GetValue.
                        this.CompositeUnitOfMeasure.Init(l, this);
                        break;
                    case 4:
                        this.RangeMinimum = this.GetValue(l);
                        break;
                    case 5:
                        this.RangeMaximum = this.GetValue(l);
                        break;
                    case 6:
                        this.MeasurementSignificanceCode = this.GetValue(l);
                        break;
                    case 7:
                        this.MeasurementAttributeCode = this.GetValue(l);
                        break;
                    case 8:
                        this.SurfaceLayerPositionCode = this.GetValue(l);
                        break;
                    case 9:
                        this.MeasurementMethodOrDevice = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
