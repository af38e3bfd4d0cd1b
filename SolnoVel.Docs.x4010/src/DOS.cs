/*
 * Converts the DOS segment between seven properties and positional values. Write appends the tag
 * and the properties in a fixed order, and Load maps each element index to the property at the
 * same position.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DOS : DocumentSegment
    {
        public DOS()
        {
            Name = "DOS";
        }
        public String ContractTypeCode { get; set; }
        public String MonetaryAmount { get; set; }
        public String Percent { get; set; }
        public String MonetaryAmount1 { get; set; }
        public String Percent1 { get; set; }
        public String EntityIdentifierCode { get; set; }
        public String Description { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DOS");
            w.Values.Add(ContractTypeCode);
            // MonetaryAmount and Percent are each followed by a numbered copy, giving indexes 1 to
            // 4 in Load in amount, percent, amount, percent order.
            w.Values.Add(MonetaryAmount);
            w.Values.Add(Percent);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(Percent1);
            w.Values.Add(EntityIdentifierCode);
            w.Values.Add(Description);
            // Eight values, tag included, are in place when WriteToBuffer runs.
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Extra elements beyond index 6 are dropped. A segment shorter than seven elements
            // leaves the trailing properties, such as Description, at their earlier values.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: ContractTypeCode = GetValue(e);
                        break;
                    case 1: MonetaryAmount = GetValue(e);
                        break;
                    case 2: Percent = GetValue(e);
                        break;
                    case 3: MonetaryAmount1 = GetValue(e);
                        break;
                    case 4: Percent1 = GetValue(e);
                        break;
                    case 5: EntityIdentifierCode = GetValue(e);
                        break;
                    case 6: Description = GetValue(e);
                        break;
                }
            }
        }
    }
}
