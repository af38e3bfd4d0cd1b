/*
 * Maps an LUI segment's five string elements to properties by position. Load reads them in index
 * order, and Write writes the tag and then the same five in that order.
 */
namespace SolnoVel.Docs.x4010
{
    public class LUI : DocumentSegment
    {
        public LUI()
        {
            this.Name = "LUI";
        }

        public string IdentificationCodeQualifier { get; set; }

        public string IdentificationCode { get; set; }

        public string Description { get; set; }

        public string UseOfLanguageIndicator { get; set; }

        public string LanguageProficiencyIndicator { get; set; }

        /// <summary>
        /// Entry 0 is the tag, so LanguageProficiencyIndicator (element 4) is entry 5. Reordering
        /// these adds without changing the cases in Load puts values in the wrong slots.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LUI");
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(Description);
            w.Values.Add(UseOfLanguageIndicator);
            w.Values.Add(LanguageProficiencyIndicator);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Only indices 0 to 4 are stored. Extra elements are skipped, and absent ones leave their
        /// properties as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        IdentificationCodeQualifier = GetValue(element);
                        break;
                    case 1:
                        IdentificationCode = GetValue(element);
                        break;
                    case 2:
                        Description = GetValue(element);
                        break;
                    case 3:
                        UseOfLanguageIndicator = GetValue(element);
                        break;
                    case 4:
                        LanguageProficiencyIndicator = GetValue(element);
                        break;
                }
            }
        }
    }
}
