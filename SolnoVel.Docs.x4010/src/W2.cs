/*
 * Maps one named segment to sixteen string properties and back. Write emits the literal tag "W2"
 * followed by the properties in declaration order. Load fills the same properties from a
 * LightWeightSegment by element position, so element index 0 lines up with the first value after
 * the tag. The two methods share no state beyond the properties themselves. The order in Write
 * must match the case numbers in Load for a written segment to load back into the same properties.
 */
namespace SolnoVel.Docs.x4010
{
    public class W2 : DocumentSegment
    {
        public W2()
        {
            // Name holds the same text that Write emits as its tag; changing one without the other
            // would make the segment's name and its written tag disagree.
            this.Name = "W2";
        }

        public string EquipmentInitial {get; set;}
        public string EquipmentNumber {get; set;}
        public string CommodityCode {get; set;}
        public string EquipmentDescriptionCode {get; set;}
        public string EquipmentStatusCode {get; set;}
        public string NetTons {get; set;}
        public string IntermodalServiceCode {get; set;}
        public string CarServiceOrderCode {get; set;}
        public string Date {get; set;}
        public string TypeOfLocomotiveMaintenanceCode {get; set;}
        /// <summary>
        /// The second equipment initial and number pair sits at Load indexes 10 and 11, after the
        /// maintenance code, not beside the first pair at 0 and 1.
        /// </summary>
        public string EquipmentInitial1 {get; set;}
        public string EquipmentNumber1 {get; set;}
        public string EquipmentNumberCheckDigit {get; set;}
        public string Position {get; set;}
        public string CarTypeCode {get; set;}
        public string YesNoConditionOrResponseCode {get; set;}

        public override void Write(WriteArguments w)
        {
            // The tag and every property are added between base.Write and base.WriteToBuffer.
            // Unset properties are passed as they are, so each field keeps its position after the
            // tag.
            base.Write(w);
            w.Values.Add("W2");
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(CommodityCode);
            w.Values.Add(EquipmentDescriptionCode);
            w.Values.Add(EquipmentStatusCode);
            w.Values.Add(NetTons);
            w.Values.Add(IntermodalServiceCode);
            w.Values.Add(CarServiceOrderCode);
            w.Values.Add(Date);
            w.Values.Add(TypeOfLocomotiveMaintenanceCode);
            w.Values.Add(EquipmentInitial1);
            w.Values.Add(EquipmentNumber1);
            w.Values.Add(EquipmentNumberCheckDigit);
            w.Values.Add(Position);
            w.Values.Add(CarTypeCode);
            w.Values.Add(YesNoConditionOrResponseCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // Elements are assigned purely by index. Indexes past 15 match no case and are
            // dropped. A shorter segment leaves the later properties untouched, so a W2 loaded
            // from a 3-element segment keeps any earlier Date or Position value.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        EquipmentInitial = base.GetValue(element);
                        break;
                    case 1:
                        EquipmentNumber = base.GetValue(element);
                        break;
                    case 2:
                        CommodityCode = base.GetValue(element);
                        break;
                    case 3:
                        EquipmentDescriptionCode = base.GetValue(element);
                        break;
                    case 4:
                        EquipmentStatusCode = base.GetValue(element);
                        break;
                    case 5:
                        NetTons = base.GetValue(element);
                        break;
                    case 6:
                        IntermodalServiceCode = base.GetValue(element);
                        break;
                    case 7:
                        CarServiceOrderCode = base.GetValue(element);
                        break;
                    case 8:
                        Date = base.GetValue(element);
                        break;
                    case 9:
                        TypeOfLocomotiveMaintenanceCode = base.GetValue(element);
                        break;
                    case 10:
                        EquipmentInitial1 = base.GetValue(element);
                        break;
                    case 11:
                        EquipmentNumber1 = base.GetValue(element);
                        break;
                    case 12:
                        EquipmentNumberCheckDigit = base.GetValue(element);
                        break;
                    case 13:
                        Position = base.GetValue(element);
                        break;
                    case 14:
                        CarTypeCode = base.GetValue(element);
                        break;
                    case 15:
                        YesNoConditionOrResponseCode = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
