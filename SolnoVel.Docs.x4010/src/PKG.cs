namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PKG Marking, Packaging, Loading (X12 004010).
    /// To describe marking, packaging, loading, and unloading requirements.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PKG : DocumentSegment
    {
        public PKG()
        {
            base.Name = "PKG";
        }

        /// <summary>Item Description Type (PKG01)</summary>
        public string ItemDescriptionType { get; set; }
        /// <summary>Packaging Characteristic Code (PKG02)</summary>
        public string PackagingCharacteristicCode { get; set; }
        /// <summary>Agency Qualifier Code (PKG03)</summary>
        public string AgencyQualifierCode { get; set; }
        /// <summary>Packaging Description Code (PKG04)</summary>
        public string PackagingDescriptionCode { get; set; }
        /// <summary>Description (PKG05)</summary>
        public string Description { get; set; }
        /// <summary>Unit Load Option Code (PKG06)</summary>
        public string UnitLoadOptionCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PKG");
            w.Values.Add(this.ItemDescriptionType);
            w.Values.Add(this.PackagingCharacteristicCode);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.PackagingDescriptionCode);
            w.Values.Add(this.Description);
            w.Values.Add(this.UnitLoadOptionCode);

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
                        this.ItemDescriptionType = GetValue(element);
                        break;
                    case 1:
                        this.PackagingCharacteristicCode = GetValue(element);
                        break;
                    case 2:
                        this.AgencyQualifierCode = GetValue(element);
                        break;
                    case 3:
                        this.PackagingDescriptionCode = GetValue(element);
                        break;
                    case 4:
                        this.Description = GetValue(element);
                        break;
                    case 5:
                        this.UnitLoadOptionCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
