namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PKD Packaging Description (X12 004010).
    /// To specify a package description and other information.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PKD : DocumentSegment
    {
        public PKD()
        {
            base.Name = "PKD";
        }

        /// <summary>Packaging Code (PKD01)</summary>
        public string PackagingCode { get; set; }
        /// <summary>Source Subqualifier (PKD02)</summary>
        public string SourceSubqualifier { get; set; }
        /// <summary>Agency Qualifier Code (PKD03)</summary>
        public string AgencyQualifierCode { get; set; }
        /// <summary>Packaging Description Code (PKD04)</summary>
        public string PackagingDescriptionCode { get; set; }
        /// <summary>Ownership Code (PKD05)</summary>
        public string OwnershipCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PKD");
            w.Values.Add(this.PackagingCode);
            w.Values.Add(this.SourceSubqualifier);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.PackagingDescriptionCode);
            w.Values.Add(this.OwnershipCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties unchanged; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.PackagingCode = GetValue(element);
                        break;
                    case 1:
                        this.SourceSubqualifier = GetValue(element);
                        break;
                    case 2:
                        this.AgencyQualifierCode = GetValue(element);
                        break;
                    case 3:
                        this.PackagingDescriptionCode = GetValue(element);
                        break;
                    case 4:
                        this.OwnershipCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
