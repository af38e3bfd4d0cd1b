/*
 * Represents a BSD segment with eight string properties. Write adds the tag, then every property
 * in a fixed order, then calls WriteToBuffer. Load assigns elements 0 to 7 to those same
 * properties by index. Some properties repeat a name with a numeric suffix, and only their
 * position keeps them apart.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BSD : DocumentSegment
    {
        public BSD()
        {
            this.Name = "BSD";
        }

        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }
        public string Description { get; set; }
        public string Level { get; set; }
        public string ReferenceIdentification1 { get; set; }
        public string BreakdownStructureDetailCode { get; set; }
        public string Level1 { get; set; }
        public string SecurityLevelCode { get; set; }
        /// <summary>
        /// Level and Level1 are not adjacent. Level is the fifth value, counting the tag, and
        /// Level1 is the eighth, with ReferenceIdentification1 and BreakdownStructureDetailCode
        /// between them. A new property must go into Write and Load at the same position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BSD");
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Description);
            w.Values.Add(Level);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(BreakdownStructureDetailCode);
            w.Values.Add(Level1);
            w.Values.Add(SecurityLevelCode);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indices 0 to 7 are handled, and any later element is skipped. For example, a
            // six-element segment sets everything up to BreakdownStructureDetailCode and leaves
            // Level1 and SecurityLevelCode unchanged, which is null on a fresh object.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.ReferenceIdentificationQualifier = GetValue(el);
                }
                if (i == 1)
                {
                    this.ReferenceIdentification = GetValue(el);
                }
                if (i == 2)
                {
                    this.Description = GetValue(el);
                }
                if (i == 3)
                {
                    this.Level = GetValue(el);
                }
                if (i == 4)
                {
                    this.ReferenceIdentification1 = GetValue(el);
                }
                if (i == 5)
                {
                    this.BreakdownStructureDetailCode = GetValue(el);
                }
                if (i == 6)
                {
                    this.Level1 = GetValue(el);
                }
                if (i == 7)
                {
                    this.SecurityLevelCode = GetValue(el);
                }
            }
        }
    }


}
