/*
 * Holds the SRA segment's unit code and measurement value as strings, loaded by position and
 * written after the SRA tag in the same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SRA : DocumentSegment
    {
        public SRA()
        {
            this.Name = "SRA";
        }
        
        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// Measurement Value
        /// </summary>
        public string MeasurementValue { get; set; }


        public override void Write(WriteArguments w)
        {
            // Base output first, then the tag, then element 0 and element 1.
            base.Write(w);
            w.Values.Add("SRA");
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(MeasurementValue);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements beyond index 1 are ignored, and missing ones leave properties unchanged.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 1:
                        this.MeasurementValue = GetValue(element);
                        break;
                }
            }
        }
    }

}
