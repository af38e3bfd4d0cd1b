/*
 * Converts between a segment tagged "MC" and five string properties. Load assigns elements by
 * index, and Write lists the tag and then the properties in that order between the base class's
 * Write and WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class MC : DocumentSegment
    {
        public MC()
        {
            this.Name = "MC";
        }

        public string SpecialChargeOrAllowanceCode { get; set; }
        public string RateValueQualifier { get; set; }
        /// <summary>
        /// Rate is stored as text, and no number parsing or formatting happens in this class.
        /// </summary>
        public string Rate { get; set; }
        public string SpecialChargeDescription { get; set; }
        public string AssignedNumber { get; set; }

        /// <summary>
        /// To add a property, append it both here and as the next case in Load, so both methods
        /// keep one order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MC");
            w.Values.Add(this.SpecialChargeOrAllowanceCode);
            w.Values.Add(this.RateValueQualifier);
            w.Values.Add(this.Rate);
            w.Values.Add(this.SpecialChargeDescription);
            w.Values.Add(this.AssignedNumber);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties as they were. For a three-element
        /// segment, only SpecialChargeOrAllowanceCode, RateValueQualifier and Rate are assigned.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.SpecialChargeOrAllowanceCode = this.GetValue(l);
                        break;
                    case 1:
                        this.RateValueQualifier = this.GetValue(l);
                        break;
                    case 2:
                        this.Rate = this.GetValue(l);
                        break;
                    case 3:
                        this.SpecialChargeDescription = this.GetValue(l);
                        break;
                    case 4:
                        this.AssignedNumber = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
