/*
 * Maps a TAX segment to thirteen string properties: a tax number, five location qualifier and
 * identifier pairs, an exempt code and a customs group code. Write queues the tag and then each
 * property in that order before the base buffer step. Load reads the elements back by index into
 * the same order, so every field's position is fixed by both methods together.
 */
namespace SolnoVel.Docs.x4010
{
    public class TAX : DocumentSegment
    {
        public TAX()
        {
            Name = "TAX";
        }

        public string TaxIdentificationNumber { get; set; }
        /// <summary>
        /// The five location pairs fill elements 1 through 10, with each qualifier directly before
        /// its identifier. The pairs are told apart only by suffix and position.
        /// </summary>
        public string LocationQualifier { get; set; }
        public string LocationIdentifier { get; set; }
        public string LocationQualifier1 { get; set; }
        public string LocationIdentifier1 { get; set; }
        public string LocationQualifier2 { get; set; }
        public string LocationIdentifier2 { get; set; }
        public string LocationQualifier3 { get; set; }
        public string LocationIdentifier3 { get; set; }
        public string LocationQualifier4 { get; set; }
        public string LocationIdentifier4 { get; set; }
        /// <summary>
        /// TaxExemptCode sits at element 11 and CustomsEntryTypeGroupCode at element 12. Adding a
        /// location pair would shift both of them, so Write and the Load cases must change
        /// together.
        /// </summary>
        public string TaxExemptCode { get; set; }
        public string CustomsEntryTypeGroupCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TAX");
            w.Values.Add(TaxIdentificationNumber);
            w.Values.Add(LocationQualifier);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(LocationQualifier1);
            w.Values.Add(LocationIdentifier1);
            w.Values.Add(LocationQualifier2);
            w.Values.Add(LocationIdentifier2);
            w.Values.Add(LocationQualifier3);
            w.Values.Add(LocationIdentifier3);
            w.Values.Add(LocationQualifier4);
            w.Values.Add(LocationIdentifier4);
            w.Values.Add(TaxExemptCode);
            w.Values.Add(CustomsEntryTypeGroupCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Each element is assigned by its index. A segment with 5 elements sets the tax number
            // and the first two location pairs and leaves the rest unchanged, while indices past
            // 12 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        TaxIdentificationNumber = GetValue(el);
                        break;
                    case 1:
                        LocationQualifier = GetValue(el);
                        break;
                    case 2:
                        LocationIdentifier = GetValue(el);
                        break;
                    case 3:
                        LocationQualifier1 = GetValue(el);
                        break;
                    case 4:
                        LocationIdentifier1 = GetValue(el);
                        break;
                    case 5:
                        LocationQualifier2 = GetValue(el);
                        break;
                    case 6:
                        LocationIdentifier2 = GetValue(el);
                        break;
                    case 7:
                        LocationQualifier3 = GetValue(el);
                        break;
                    case 8:
                        LocationIdentifier3 = GetValue(el);
                        break;
                    case 9:
                        LocationQualifier4 = GetValue(el);
                        break;
                    case 10:
                        LocationIdentifier4 = GetValue(el);
                        break;
                    case 11:
                        TaxExemptCode = GetValue(el);
                        break;
                    case 12:
                        CustomsEntryTypeGroupCode = GetValue(el);
                        break;
                }
            }
        }
    }
}
