/*
 * Maps a segment tagged "MCT" to eight string properties. Load assigns parsed elements by index
 * from 0 to 7, and Write adds the tag followed by the same eight properties in matching order,
 * between the base class's Write and WriteToBuffer calls.
 */
namespace SolnoVel.Docs.x4010
{
    public class MCT : DocumentSegment
    {
        public MCT()
        {
            this.Name = "MCT";
        }
        /// <summary>
        /// Eight properties, declared in element order 0 to 7.
        /// </summary>
        public string SpecialChargeOrAllowanceCode { get; set; }
        public string TariffValueCode { get; set; }
        /// <summary>
        /// RangeMinimum and RangeMaximum are independent strings, and nothing here compares them.
        /// </summary>
        public string RangeMinimum { get; set; }
        public string RangeMaximum { get; set; }
        public string RateValueQualifier { get; set; }
        public string Rate { get; set; }
        public string TariffReferenceFlag { get; set; }
        public string SpecialChargeDescription { get; set; }

        /// <summary>
        /// Writes nine values: the tag, then the eight properties from SpecialChargeOrAllowanceCode
        /// to SpecialChargeDescription.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MCT");
            w.Values.Add(this.SpecialChargeOrAllowanceCode);
            w.Values.Add(this.TariffValueCode);
            w.Values.Add(this.RangeMinimum);
            w.Values.Add(this.RangeMaximum);
            w.Values.Add(this.RateValueQualifier);
            w.Values.Add(this.Rate);
            w.Values.Add(this.TariffReferenceFlag);
            w.Values.Add(this.SpecialChargeDescription);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// For example, a segment with four elements sets SpecialChargeOrAllowanceCode,
        /// TariffValueCode, RangeMinimum and RangeMaximum, and leaves RateValueQualifier and the
        /// later properties untouched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                // There is no default case, so elements beyond index 7 are dropped silently.
                switch (x)
                {
                    case 0:
                        this.SpecialChargeOrAllowanceCode = this.GetValue(l);
                        break;
                    case 1:
                        this.TariffValueCode = this.GetValue(l);
                        break;
                    case 2:
                        this.RangeMinimum = this.GetValue(l);
                        break;
                    case 3:
                        this.RangeMaximum = this.GetValue(l);
                        break;
                    case 4:
                        this.RateValueQualifier = this.GetValue(l);
                        break;
                    case 5:
                        this.Rate = this.GetValue(l);
                        break;
                    case 6:
                        this.TariffReferenceFlag = this.GetValue(l);
                        break;
                    case 7:
                        this.SpecialChargeDescription = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
