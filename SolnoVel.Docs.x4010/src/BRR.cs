/*
 * Maps a BRR segment to six string properties and back. Write adds the tag, then each property in
 * a fixed order, and then calls WriteToBuffer. Load walks the element list and uses each index to
 * pick the property. Both methods depend on the same positional order, and no value is parsed or
 * checked on either path.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BRR : DocumentSegment
    {
        public BRR()
        {
            this.Name = "BRR";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string StandardCarrierAlphaCode { get; set; }
        /// <summary>
        /// The suffix only tells this value apart from StandardCarrierAlphaCode by position: it is
        /// element 2 in Load and follows StandardCarrierAlphaCode in Write. Nothing in this class
        /// compares or links the two.
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }
        public string IdentificationCode { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string YesNoConditionOrResponseCode1 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BRR");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(IdentificationCode);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(YesNoConditionOrResponseCode1);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Each index can match only one branch, so the order of the if blocks does not matter.
        /// What matters is that each index agrees with Write: element 5, the last branch, fills
        /// YesNoConditionOrResponseCode1, which is also the last Add. With an empty element list,
        /// no property is touched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 1)
                {
                    this.StandardCarrierAlphaCode = GetValue(el);
                }
                if (i == 2)
                {
                    this.StandardCarrierAlphaCode1 = GetValue(el);
                }
                if (i == 3)
                {
                    this.IdentificationCode = GetValue(el);
                }
                if (i == 4)
                {
                    this.YesNoConditionOrResponseCode = GetValue(el);
                }
                if (i == 5)
                {
                    this.YesNoConditionOrResponseCode1 = GetValue(el);
                }
            }
        }
    }


}
