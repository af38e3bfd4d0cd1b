/*
 * Converts a TD3 segment's ten elements to and from named string properties. Write lets the base
 * class run first, then appends the literal tag and each property in declaration order to w.Values
 * before WriteToBuffer consumes the list. Load fills the same properties from a parsed segment by
 * element index. Reading back what Write produced depends on both methods listing the fields in
 * the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class TD3 : DocumentSegment
    {
        /// <summary>
        /// The tag assigned to the inherited Name matches the literal that Write emits.
        /// </summary>
        public TD3() { Name = "TD3"; }
        public string EquipmentDescriptionCode { get; set; }
        public string EquipmentInitial { get; set; }
        public string EquipmentNumber { get; set; }
        public string WeightQualifier { get; set; }
        public string Weight { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string OwnershipCode { get; set; }
        public string SealStatusCode { get; set; }
        public string SealNumber { get; set; }
        public string EquipmentType { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // Values after the tag follow declaration order, so Weight is the fifth value added
            // after the tag and is read back from element index 4.
            w.Values.Add("TD3");
            w.Values.Add(EquipmentDescriptionCode);
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(WeightQualifier);
            w.Values.Add(Weight);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(OwnershipCode);
            w.Values.Add(SealStatusCode);
            w.Values.Add(SealNumber);
            w.Values.Add(EquipmentType);
            // Called only after all ten fields are appended, so the buffer step sees the complete
            // list for this segment.
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Only indices 0 to 9 have cases. Extra elements are ignored, and absent ones leave
            // their properties unchanged rather than cleared.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.EquipmentDescriptionCode = this.GetValue(e);
                        break;
                    case 1:
                        this.EquipmentInitial = this.GetValue(e);
                        break;
                    case 2:
                        this.EquipmentNumber = this.GetValue(e);
                        break;
                    case 3:
                        this.WeightQualifier = this.GetValue(e);
                        break;
                    case 4:
                        this.Weight = this.GetValue(e);
                        break;
                    case 5:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(e);
                        break;
                    case 6:
                        this.OwnershipCode = this.GetValue(e);
                        break;
                    case 7:
                        this.SealStatusCode = this.GetValue(e);
                        break;
                    case 8:
                        this.SealNumber = this.GetValue(e);
                        break;
                    case 9:
                        this.EquipmentType = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
