namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PID Product/Item Description (X12 004010).
    /// To describe a product or process in coded or free-form format.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PID : DocumentSegment
    {
        public PID()
        {
            base.Name = "PID";
        }

        /// <summary>Item Description Type (PID01): F free-form, S structured, X both</summary>
        public string ItemDescriptionType { get; set; }
        /// <summary>Product/Process Characteristic Code (PID02)</summary>
        public string ProductProcessCharacteristicCode { get; set; }
        /// <summary>Agency Qualifier Code (PID03)</summary>
        public string AgencyQualifierCode { get; set; }
        /// <summary>Product Description Code (PID04)</summary>
        public string ProductDescriptionCode { get; set; }
        /// <summary>Description (PID05)</summary>
        public string Description { get; set; }
        /// <summary>Surface/Layer/Position Code (PID06)</summary>
        public string SurfaceLayerPositionCode { get; set; }
        /// <summary>Source Subqualifier (PID07)</summary>
        public string SourceSubqualifier { get; set; }
        /// <summary>Yes/No Condition or Response Code (PID08)</summary>
        public string YesNoConditionOrResponseCode { get; set; }
        /// <summary>Language Code (PID09)</summary>
        public string LanguageCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PID");
            w.Values.Add(this.ItemDescriptionType);
            w.Values.Add(this.ProductProcessCharacteristicCode);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.ProductDescriptionCode);
            w.Values.Add(this.Description);
            w.Values.Add(this.SurfaceLayerPositionCode);
            w.Values.Add(this.SourceSubqualifier);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.LanguageCode);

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
                        this.ProductProcessCharacteristicCode = GetValue(element);
                        break;
                    case 2:
                        this.AgencyQualifierCode = GetValue(element);
                        break;
                    case 3:
                        this.ProductDescriptionCode = GetValue(element);
                        break;
                    case 4:
                        this.Description = GetValue(element);
                        break;
                    case 5:
                        this.SurfaceLayerPositionCode = GetValue(element);
                        break;
                    case 6:
                        this.SourceSubqualifier = GetValue(element);
                        break;
                    case 7:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 8:
                        this.LanguageCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
