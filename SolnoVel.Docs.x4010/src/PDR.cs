namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PDR Property Description - Real (X12 004010).
    /// To provide a description of real property.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PDR : DocumentSegment
    {
        public PDR()
        {
            base.Name = "PDR";
        }

        /// <summary>Type of Real Estate Asset Code (PDR01)</summary>
        public string TypeOfRealEstateAssetCode { get; set; }
        /// <summary>Code List Qualifier Code (PDR02)</summary>
        public string CodeListQualifierCode { get; set; }
        /// <summary>Industry Code (PDR03)</summary>
        public string IndustryCode { get; set; }
        /// <summary>Occupancy Code (PDR04)</summary>
        public string OccupancyCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PDR");
            w.Values.Add(this.TypeOfRealEstateAssetCode);
            w.Values.Add(this.CodeListQualifierCode);
            w.Values.Add(this.IndustryCode);
            w.Values.Add(this.OccupancyCode);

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
                        this.TypeOfRealEstateAssetCode = GetValue(element);
                        break;
                    case 1:
                        this.CodeListQualifierCode = GetValue(element);
                        break;
                    case 2:
                        this.IndustryCode = GetValue(element);
                        break;
                    case 3:
                        this.OccupancyCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
