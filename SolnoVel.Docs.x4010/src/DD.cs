/*
 * Holds one DD segment as ten string properties. Write adds "DD" and then each property in
 * declaration order to w.Values, enclosed by the base Write and WriteToBuffer. Load walks the
 * segment's elements and stores element n in the n-th property through GetValue. Reordering
 * properties in one method but not the other would misplace values on a round trip.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Three industry-code and code-list-qualifier pairs appear at indexes 0 to 1, 4 to 5 and 8 to
    /// 9, separated by the reference, quantity and yes/no fields.
    /// </summary>
    public class DD : DocumentSegment
    {
        /// <summary>
        /// Name gets the tag that Write adds as its own literal.
        /// </summary>
        public DD()
        {
            Name = "DD";
        }


        /// <summary>
        /// (559) Industry Code
        /// </summary>
        public string IndustryCode { get; set; }


        /// <summary>
        /// (1131) Code List Qualifier Code
        /// </summary>
        public string CodeListQualifierCode { get; set; }


        /// <summary>
        /// (128) Reference Identification Qualifier
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }


        /// <summary>
        /// (127) Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; }


        /// <summary>
        /// (559) Industry Code
        /// </summary>
        public string IndustryCode1 { get; set; }


        /// <summary>
        /// (1131) Code List Qualifier Code
        /// </summary>
        public string CodeListQualifierCode1 { get; set; }


        /// <summary>
        /// (380) Quantity
        /// </summary>
        public string Quantity { get; set; }


        /// <summary>
        /// (1073) Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }


        /// <summary>
        /// (559) Industry Code
        /// </summary>
        public string IndustryCode2 { get; set; }


        /// <summary>
        /// (1131) Code List Qualifier Code
        /// </summary>
        public string CodeListQualifierCode2 { get; set; }

        /// <summary>
        /// This method adds 11 values, the tag plus ten properties. Null properties still hold
        /// their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DD");
            w.Values.Add(IndustryCode);
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(IndustryCode1);
            w.Values.Add(CodeListQualifierCode1);
            w.Values.Add(Quantity);
            w.Values.Add(YesNoConditionOrResponseCode);
            // The third pair is written last.
            w.Values.Add(IndustryCode2);
            w.Values.Add(CodeListQualifierCode2);

            // Called after all 11 values are added.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Sets only the indexes present and leaves the rest as they were. A 4-element segment, for
        /// example, fills the first pair and both reference fields, and IndustryCode1 onward is
        /// untouched. Indexes past 9 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        IndustryCode = GetValue(e);
                        break;

                    case 1:
                        CodeListQualifierCode = GetValue(e);
                        break;

                    case 2:
                        ReferenceIdentificationQualifier = GetValue(e);
                        break;

                    case 3:
                        ReferenceIdentification = GetValue(e);
                        break;

                    // The second industry and qualifier pair starts here at index 4.
                    case 4:
                        IndustryCode1 = GetValue(e);
                        break;

                    case 5:
                        CodeListQualifierCode1 = GetValue(e);
                        break;

                    case 6:
                        Quantity = GetValue(e);
                        break;

                    case 7:
                        YesNoConditionOrResponseCode = GetValue(e);
                        break;

                    case 8:
                        IndustryCode2 = GetValue(e);
                        break;

                    // This is the last handled index.
                    case 9:
                        CodeListQualifierCode2 = GetValue(e);
                        break;

                }
            }
        }
    }
}
