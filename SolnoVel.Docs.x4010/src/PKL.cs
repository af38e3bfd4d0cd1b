namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PKL Multi-Pack Configuration (X12 004010).
    /// To identify the package level, quantity of stock-keeping units (SKUs), and physical dimensions and weight of the package.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PKL : DocumentSegment
    {
        public PKL()
        {
            base.Name = "PKL";
        }

        /// <summary>Product/Service ID Qualifier (PKL01)</summary>
        public string ProductServiceIDQualifier { get; set; }
        /// <summary>Product/Service ID (PKL02)</summary>
        public string ProductServiceID { get; set; }
        /// <summary>Unit or Basis for Measurement Code (PKL03)</summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        /// <summary>Quantity (PKL04): SKU quantity</summary>
        public string Quantity { get; set; }
        /// <summary>Height (PKL05)</summary>
        public string Height { get; set; }
        /// <summary>Width (PKL06)</summary>
        public string Width { get; set; }
        /// <summary>Item Depth (PKL07)</summary>
        public string ItemDepth { get; set; }
        /// <summary>Unit or Basis for Measurement Code (PKL08): unit of the dimensions</summary>
        public string UnitOrBasisForMeasurementCode1 { get; set; }
        /// <summary>Gross Weight per Pack (PKL09)</summary>
        public string GrossWeightPerPack { get; set; }
        /// <summary>Unit or Basis for Measurement Code (PKL10): unit of the weight</summary>
        public string UnitOrBasisForMeasurementCode2 { get; set; }
        /// <summary>Gross Volume per Pack (PKL11)</summary>
        public string GrossVolumePerPack { get; set; }
        /// <summary>Unit or Basis for Measurement Code (PKL12): unit of the volume</summary>
        public string UnitOrBasisForMeasurementCode3 { get; set; }
        /// <summary>Yes/No Condition or Response Code (PKL13)</summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PKL");
            w.Values.Add(this.ProductServiceIDQualifier);
            w.Values.Add(this.ProductServiceID);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.Height);
            w.Values.Add(this.Width);
            w.Values.Add(this.ItemDepth);
            w.Values.Add(this.UnitOrBasisForMeasurementCode1);
            w.Values.Add(this.GrossWeightPerPack);
            w.Values.Add(this.UnitOrBasisForMeasurementCode2);
            w.Values.Add(this.GrossVolumePerPack);
            w.Values.Add(this.UnitOrBasisForMeasurementCode3);
            w.Values.Add(this.YesNoConditionOrResponseCode);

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
                        this.ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 1:
                        this.ProductServiceID = GetValue(element);
                        break;
                    case 2:
                        this.UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 3:
                        this.Quantity = GetValue(element);
                        break;
                    case 4:
                        this.Height = GetValue(element);
                        break;
                    case 5:
                        this.Width = GetValue(element);
                        break;
                    case 6:
                        this.ItemDepth = GetValue(element);
                        break;
                    case 7:
                        this.UnitOrBasisForMeasurementCode1 = GetValue(element);
                        break;
                    case 8:
                        this.GrossWeightPerPack = GetValue(element);
                        break;
                    case 9:
                        this.UnitOrBasisForMeasurementCode2 = GetValue(element);
                        break;
                    case 10:
                        this.GrossVolumePerPack = GetValue(element);
                        break;
                    case 11:
                        this.UnitOrBasisForMeasurementCode3 = GetValue(element);
                        break;
                    case 12:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
