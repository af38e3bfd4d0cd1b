

/*
 * Represents a PAS segment with seven string elements. After base.Write, Write appends the tag and
 * the values in declaration order and flushes them through WriteToBuffer. Load assigns the
 * elements back by index 0 to 6 and ignores any further elements.
 */
namespace SolnoVel.Docs.x4010
{
    public class PAS : DocumentSegment
    {
        public PAS()
        {
            base.Name = "PAS";
        }
        public string PropertyValueEstimateTypeCode { get; set; }
        public string AmountQualifierCode { get; set; }
        public string MonetaryAmount { get; set; }
        public string MonetaryAmount1 { get; set; }
        /// <summary>
        /// The three MonetaryAmount properties are told apart only by position: Load uses indexes
        /// 2, 3 and 4, and Write uses the same order.
        /// </summary>
        public string MonetaryAmount2 { get; set; }
        public string ImprovementStatusCode { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        /// <summary>
        /// Nulls are added as entries too, which keeps YesNoConditionOrResponseCode in the seventh
        /// value slot even when earlier values are unset.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PAS");
            w.Values.Add(this.PropertyValueEstimateTypeCode);
            w.Values.Add(this.AmountQualifierCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.ImprovementStatusCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Given four elements, Load sets PropertyValueEstimateTypeCode through MonetaryAmount1 and
        /// leaves MonetaryAmount2 and the last two properties as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.PropertyValueEstimateTypeCode = GetValue(element);
                        break;
                    case 1:
                        this.AmountQualifierCode = GetValue(element);
                        break;
                    case 2:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 3:
                        this.MonetaryAmount1 = GetValue(element);
                        break;
                    case 4:
                        this.MonetaryAmount2 = GetValue(element);
                        break;
                    case 5:
                        this.ImprovementStatusCode = GetValue(element);
                        break;
                    case 6:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                }
            }
        }

    }
}
