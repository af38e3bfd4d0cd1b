/*
 * Holds one segment tagged "MBL" as five strings. Load fills them by position, and Write adds them
 * back after the tag in the same order, between the base class's Write and WriteToBuffer calls.
 */
namespace SolnoVel.Docs.x4010
{
    public class MBL : DocumentSegment
    {
        public MBL()
        {
            this.Name = "MBL";
        }

        /// <summary>
        /// Declaration order equals element order: StandardCarrierAlphaCode is element 0 and
        /// TypeOfServiceCode is element 4.
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }
        public string BillOfLadingWaybillNumber { get; set; }
        public string ActionCode { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string TypeOfServiceCode { get; set; }

        /// <summary>
        /// Emits six values, the tag and then five properties. An unset property is added as null
        /// rather than left out, which keeps the later values in position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MBL");
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.BillOfLadingWaybillNumber);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.TypeOfServiceCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Each element goes through GetValue into the property for its index. A six-element
        /// segment sets all five properties and ignores element 5, since no case covers it.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.StandardCarrierAlphaCode = this.GetValue(l);
                        break;
                    case 1:
                        this.BillOfLadingWaybillNumber = this.GetValue(l);
                        break;
                    case 2:
                        this.ActionCode = this.GetValue(l);
                        break;
                    case 3:
                        this.YesNoConditionOrResponseCode = this.GetValue(l);
                        break;
                    case 4:
                        this.TypeOfServiceCode = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
