
/*
 * Holds the seven data elements of an IN1 segment as strings and moves them between a parsed
 * segment and the writer. Load assigns each element by its position, and Write appends the tag and
 * the same seven properties in the same sequence, then calls WriteToBuffer. Adding or reordering a
 * property means changing both methods together, or round-tripped values land in the wrong fields.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Individual (N)
    /// </summary>
    public class IN1 : DocumentSegment
    {

        public IN1()
        {
            Name = "IN1";
        }




        /// <summary>
        /// Entity Type Qualifier
        /// ID: 127
        /// </summary>
        public string EntityTypeQualifier { get; set; }

        /// <summary>
        /// Name Type Code
        /// ID: 574
        /// </summary>
        public string NameTypeCode { get; set; }

        /// <summary>
        /// Entity Identifier Code
        /// ID: 98
        /// </summary>
        public string EntityIdentifierCode { get; set; }

        /// <summary>
        /// Reference Identification Qualifier
        /// ID: 128
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }

        /// <summary>
        /// Reference Identification
        /// ID: 127
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Individual Relationship Code
        /// ID: 1069
        /// </summary>
        public string IndividualRelationshipCode { get; set; }

        /// <summary>
        /// Level of Individual Test or Course Code
        /// ID: 1036
        /// </summary>
        public string LevelOfIndividualTestOrCourseCod { get; set; }




        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IN1");
            w.Values.Add(EntityTypeQualifier);
            w.Values.Add(NameTypeCode);
            w.Values.Add(EntityIdentifierCode);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(IndividualRelationshipCode);
            // This method always adds eight entries to Values, the tag plus seven properties, with
            // null properties included rather than skipped.
            w.Values.Add(LevelOfIndividualTestOrCourseCod);

            WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                // The switch has no default: with eight or more elements, those past index 6 are
                // dropped, and with fewer than seven, the later properties keep whatever they held
                // before Load, which is null on a new instance.
                switch (i)
                {
                    case 0: EntityTypeQualifier = GetValue(curEle); break;
                    case 1: NameTypeCode = GetValue(curEle); break;
                    case 2: EntityIdentifierCode = GetValue(curEle); break;
                    case 3: ReferenceIdentificationQualifier = GetValue(curEle); break;
                    case 4: ReferenceIdentification = GetValue(curEle); break;
                    case 5: IndividualRelationshipCode = GetValue(curEle); break;
                    case 6: LevelOfIndividualTestOrCourseCod = GetValue(curEle); break;
                }
            }
        }


    }


}
