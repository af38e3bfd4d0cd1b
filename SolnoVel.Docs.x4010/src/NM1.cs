namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To supply the full name of an individual or organizational entity
    /// </summary>
    public class NM1 : DocumentSegment
    {
        /// <summary>
        /// One NM1 segment holding an entity's name and identification code.
        /// </summary>
        public NM1()
        {
            this.Name = "NM1";
        }

        /// <summary>
        /// Code identifying an organizational entity, a physical location, property or an individual
        /// </summary>
        public string EntityIdentifierCode { get; set; }

        /// <summary>
        /// Code qualifying the type of entity
        /// </summary>
        public string EntityTypeQualifier { get; set; }

        /// <summary>
        /// Individual last name or organizational name
        /// </summary>
        public string NameLastOrOrganizationName { get; set; }

        /// <summary>
        /// Individual first name
        /// </summary>
        public string NameFirst { get; set; }

        /// <summary>
        /// Individual middle name or initial
        /// </summary>
        public string NameMiddle { get; set; }

        /// <summary>
        /// Prefix to individual name
        /// </summary>
        public string NamePrefix { get; set; }

        /// <summary>
        /// Suffix to individual name
        /// </summary>
        public string NameSuffix { get; set; }

        /// <summary>
        /// Code qualifying the Identification Code (67)
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }

        /// <summary>
        /// Code identifying a party or other code
        /// </summary>
        public string IdentificationCode { get; set; }

        /// <summary>
        /// Code defining the relationship between the entities identified in the transaction set (loop)
        /// </summary>
        public string EntityRelationshipCode { get; set; }

        /// <summary>
        /// Code identifying an organizational entity, a physical location, property or an individual
        /// </summary>
        public string EntityIdentifierCode1 { get; set; }

        /// <summary>
        /// The name parts come before the qualifier and code pair. The repeated entity identifier
        /// goes last, matching index 10 in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.EntityIdentifierCode);
            w.Values.Add(this.EntityTypeQualifier);
            w.Values.Add(this.NameLastOrOrganizationName);
            w.Values.Add(this.NameFirst);
            w.Values.Add(this.NameMiddle);
            w.Values.Add(this.NamePrefix);
            w.Values.Add(this.NameSuffix);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.EntityRelationshipCode);
            w.Values.Add(this.EntityIdentifierCode1);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements are assigned by position only. An empty element in the middle still moves the
        /// index on, so later fields stay aligned.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.EntityIdentifierCode = this.GetValue(e);
                        break;
                    case 1:
                        this.EntityTypeQualifier = this.GetValue(e);
                        break;
                    case 2:
                        this.NameLastOrOrganizationName = this.GetValue(e);
                        break;
                    case 3:
                        this.NameFirst = this.GetValue(e);
                        break;
                    case 4:
                        this.NameMiddle = this.GetValue(e);
                        break;
                    case 5:
                        this.NamePrefix = this.GetValue(e);
                        break;
                    case 6:
                        this.NameSuffix = this.GetValue(e);
                        break;
                    case 7:
                        this.IdentificationCodeQualifier = this.GetValue(e);
                        break;
                    case 8:
                        this.IdentificationCode = this.GetValue(e);
                        break;
                    case 9:
                        this.EntityRelationshipCode = this.GetValue(e);
                        break;
                    // The second entity identifier lives in its own property, so it never
                    // overwrites the one read at index 0.
                    case 10:
                        this.EntityIdentifierCode1 = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
