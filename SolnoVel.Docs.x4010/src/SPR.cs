/*
 * Maps the SPR segment to seven string properties. Load assigns parsed elements to them by
 * position, and Write re-emits them after the SPR tag in the same order, so the two lists must
 * stay aligned.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SPR : DocumentSegment
    {
        public SPR()
        {
            // Sets the segment tag used on output.
            this.Name = "SPR";
        }
        
        /// <summary>
        /// rating category code
        /// </summary>
        public string RatingCategoryCode { get; set; }

        /// <summary>
        /// measurement value
        /// </summary>
        public string MeasurementValue { get; set; }

        /// <summary>
        /// range minimum
        /// </summary>
        public string RangeMinimum { get; set; }

        /// <summary>
        /// range maximum
        /// </summary>
        public string RangeMaximum { get; set; }

        /// <summary>
        /// rating summary value code
        /// </summary>
        public string RatingSummaryValueCode { get; set; }

        /// <summary>
        /// description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// OPTIONAL (MEASUREMENT VALUE)
        /// </summary>
        public string MeasurementValue1 { get; set; }


        public override void Write(WriteArguments w)
        {
            // After base output and the tag, the seven element values are added in load order, and
            // WriteToBuffer runs last.
            base.Write(w);
            w.Values.Add("SPR");
            // MeasurementValue is element 1 and MeasurementValue1 is element 6. The range bounds,
            // rating code and description sit between them in positions 2 to 5.
            w.Values.Add(RatingCategoryCode);
            w.Values.Add(MeasurementValue);
            w.Values.Add(RangeMinimum);
            w.Values.Add(RangeMaximum);
            w.Values.Add(RatingSummaryValueCode);
            w.Values.Add(Description);
            w.Values.Add(MeasurementValue1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indices beyond 6 match no case. Properties for elements the segment lacks keep
            // whatever they held before.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.RatingCategoryCode = GetValue(element);
                        break;
                    case 1:
                        this.MeasurementValue = GetValue(element);
                        break;
                    case 2:
                        this.RangeMinimum = GetValue(element);
                        break;
                    case 3:
                        this.RangeMaximum = GetValue(element);
                        break;
                    case 4:
                        this.RatingSummaryValueCode = GetValue(element);
                        break;
                    case 5:
                        this.Description = GetValue(element);
                        break;
                    case 6:
                        this.MeasurementValue1 = GetValue(element);
                        break;
                }
            }
        }
    }

}
