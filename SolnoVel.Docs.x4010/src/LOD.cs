/*
 * Holds an LOD segment's six text elements as string properties. Load reads them by position, and
 * Write emits the tag followed by the same six in the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class LOD : DocumentSegment
    {
        public LOD()
        {
            this.Name = "LOD";
        }

        public string GeneralTerritoryCode { get; set; }

        public string ConditionIndicator { get; set; }

        public string FreeFormMessage { get; set; }

        public string ThoroughfareTypeQualifier { get; set; }

        public string ThoroughfareTypeCode { get; set; }

        public string FreeFormMessage1 { get; set; }

        /// <summary>
        /// There are no composites here, so every value goes in as stored. Load's element k becomes
        /// entry k+1 after the tag; for example, FreeFormMessage1, element 5, is entry 6.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LOD");
            w.Values.Add(GeneralTerritoryCode);
            w.Values.Add(ConditionIndicator);
            w.Values.Add(FreeFormMessage);
            w.Values.Add(ThoroughfareTypeQualifier);
            w.Values.Add(ThoroughfareTypeCode);
            w.Values.Add(FreeFormMessage1);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Indices above 5 match no case and are ignored. Properties whose elements are absent are
        /// not cleared, so a reused instance keeps its older values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        GeneralTerritoryCode = GetValue(element);
                        break;
                    case 1:
                        ConditionIndicator = GetValue(element);
                        break;
                    case 2:
                        FreeFormMessage = GetValue(element);
                        break;
                    case 3:
                        ThoroughfareTypeQualifier = GetValue(element);
                        break;
                    case 4:
                        ThoroughfareTypeCode = GetValue(element);
                        break;
                    case 5:
                        FreeFormMessage1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
