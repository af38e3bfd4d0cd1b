/*
 * Serialises the DIS segment as the tag plus six positional values, and parses elements back by
 * index into the same properties. Positions, not names, link Write to Load.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DIS : DocumentSegment
    {
        public DIS()
        {
            Name = "DIS";
        }
        public String DiscountTermsTypeCode { get; set; }
        public String DiscountBaseQualifier { get; set; }
        public String DiscountBaseValue { get; set; }
        public String DiscountControlLimitQualifier { get; set; }
        public String DiscountControlLimit { get; set; }
        public String DiscountControlLimit1 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The literal tag repeats the Name set in the constructor, so both must change
            // together.
            w.Values.Add("DIS");
            w.Values.Add(DiscountTermsTypeCode);
            w.Values.Add(DiscountBaseQualifier);
            w.Values.Add(DiscountBaseValue);
            w.Values.Add(DiscountControlLimitQualifier);
            w.Values.Add(DiscountControlLimit);
            // DiscountControlLimit1 lands in the seventh slot, counting the tag, and Load reads it
            // from element index 5.
            w.Values.Add(DiscountControlLimit1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // For example, a segment with four elements sets DiscountTermsTypeCode through
            // DiscountControlLimitQualifier and leaves both control limits with whatever values
            // they already held.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: DiscountTermsTypeCode = GetValue(e);
                        break;
                    case 1: DiscountBaseQualifier = GetValue(e);
                        break;
                    case 2: DiscountBaseValue = GetValue(e);
                        break;
                    case 3: DiscountControlLimitQualifier = GetValue(e);
                        break;
                    case 4: DiscountControlLimit = GetValue(e);
                        break;
                    case 5: DiscountControlLimit1 = GetValue(e);
                        break;
                }
            }
        }
    }
}
