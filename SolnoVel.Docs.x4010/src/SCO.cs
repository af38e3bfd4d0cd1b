/*
 * Maps the SCO segment to eighteen string properties in both directions. Write appends the tag
 * "SCO" and then every property, in a fixed order, to w.Values. It does this after base.Write and
 * before base.WriteToBuffer, so the shared WriteArguments holds this segment's values when they
 * are flushed. Load walks the parsed elements of a LightWeightSegment and assigns each one by
 * index, so element 0 becomes Quantity and element 17 becomes CarTypeCode1. Write and Load must
 * list the properties in the same order for a written segment to load back into the same
 * properties.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SCO : DocumentSegment
    {
        
        
        public SCO() : base()
        {
            // Name holds the same tag that Write adds as the first value.
            this.Name = "SCO";
        }
        
        /// <summary>
        /// Every element is kept as raw text, so measurements such as Height or Temperature are
        /// never parsed or range-checked here.
        /// </summary>
        public string Quantity { get; set;}
        public string CommodityCodeQualifier { get; set;}
        public string CommodityCode { get; set;}
        public string CarTypeCode { get; set;}
        public string EquipmentDescriptionCode { get; set;}
        public string UnitOrBasisForMeasurementCode { get; set;}
        public string EquipmentLength { get; set;}
        public string Height { get; set;}
        public string Width { get; set;}
        public string WeightCapacity { get; set;}
        public string CubicCapacity { get; set;}
        public string ProtectiveServiceCode { get; set;}
        public string Temperature { get; set;}
        public string FloorTypeCode { get; set;}
        /// <summary>
        /// Height1 and Width1 are separate elements from Height and Width, at load indexes 14 and
        /// 15 rather than 7 and 8.
        /// </summary>
        public string Height1 { get; set;}
        public string Width1 { get; set;}
        public string DoorTypeCode { get; set;}
        public string CarTypeCode1 { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag goes first, so each property sits one place later in w.Values than its Load
            // index. For example, Quantity is value 1 here but element 0 when loaded.
            w.Values.Add("SCO");
            // Null properties are still added, so an unset element keeps its slot and every later
            // value stays in position.
            w.Values.Add(this.Quantity);
            w.Values.Add(this.CommodityCodeQualifier);
            w.Values.Add(this.CommodityCode);
            w.Values.Add(this.CarTypeCode);
            w.Values.Add(this.EquipmentDescriptionCode);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.EquipmentLength);
            w.Values.Add(this.Height);
            w.Values.Add(this.Width);
            w.Values.Add(this.WeightCapacity);
            w.Values.Add(this.CubicCapacity);
            w.Values.Add(this.ProtectiveServiceCode);
            w.Values.Add(this.Temperature);
            w.Values.Add(this.FloorTypeCode);
            w.Values.Add(this.Height1);
            w.Values.Add(this.Width1);
            w.Values.Add(this.DoorTypeCode);
            w.Values.Add(this.CarTypeCode1);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // Only as many properties are set as there are elements. Three elements fill Quantity,
            // CommodityCodeQualifier and CommodityCode, and the other fifteen keep their previous
            // values. Zero elements change nothing.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.Quantity = this.GetValue(elem);
                        break;
                    case 1:
                        this.CommodityCodeQualifier = this.GetValue(elem);
                        break;
                    case 2:
                        this.CommodityCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.CarTypeCode = this.GetValue(elem);
                        break;
                    case 4:
                        this.EquipmentDescriptionCode = this.GetValue(elem);
                        break;
                    case 5:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(elem);
                        break;
                    case 6:
                        this.EquipmentLength = this.GetValue(elem);
                        break;
                    case 7:
                        this.Height = this.GetValue(elem);
                        break;
                    case 8:
                        this.Width = this.GetValue(elem);
                        break;
                    case 9:
                        this.WeightCapacity = this.GetValue(elem);
                        break;
                    case 10:
                        this.CubicCapacity = this.GetValue(elem);
                        break;
                    case 11:
                        this.ProtectiveServiceCode = this.GetValue(elem);
                        break;
                    case 12:
                        this.Temperature = this.GetValue(elem);
                        break;
                    case 13:
                        this.FloorTypeCode = this.GetValue(elem);
                        break;
                    case 14:
                        this.Height1 = this.GetValue(elem);
                        break;
                    case 15:
                        this.Width1 = this.GetValue(elem);
                        break;
                    case 16:
                        this.DoorTypeCode = this.GetValue(elem);
                        break;
                    case 17:
                        this.CarTypeCode1 = this.GetValue(elem);
                        break;
                    // Elements past index 17 have no property and are skipped without error.
                    default:
                        break;
                }
            }                 
        }
    }
}
