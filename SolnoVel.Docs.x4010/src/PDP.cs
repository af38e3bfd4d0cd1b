namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PDP Property Description - Personal (X12 004010).
    /// To provide a description of personal property.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PDP : DocumentSegment
    {
        public PDP()
        {
            base.Name = "PDP";
        }

        /// <summary>Type of Personal or Business Asset Code (PDP01)</summary>
        public string TypeOfPersonalOrBusinessAssetCode { get; set; }
        /// <summary>Commodity Code Qualifier (PDP02)</summary>
        public string CommodityCodeQualifier { get; set; }
        /// <summary>Commodity Code (PDP03)</summary>
        public string CommodityCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PDP");
            w.Values.Add(this.TypeOfPersonalOrBusinessAssetCode);
            w.Values.Add(this.CommodityCodeQualifier);
            w.Values.Add(this.CommodityCode);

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
                        this.TypeOfPersonalOrBusinessAssetCode = GetValue(element);
                        break;
                    case 1:
                        this.CommodityCodeQualifier = GetValue(element);
                        break;
                    case 2:
                        this.CommodityCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
