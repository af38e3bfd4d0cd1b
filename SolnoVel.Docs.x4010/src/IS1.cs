/*
 * Represents an IS1 segment as seven string properties and converts it in both directions. Load
 * fills the properties from the positions of a parsed segment's elements, and Write appends the
 * literal tag and then the properties in matching order before calling WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class IS1 : DocumentSegment
    {
        public IS1()
        {
            // The same tag text is also written literally in Write, so both must change together.
            Name = "IS1";
        }
        public string TransactionSetPurposeCode { get; set; }
        public string EquipmentInitial { get; set; }
        public string EquipmentNumber { get; set; }
        public string LoadEmptyStatusCode { get; set; }
        public string RetripReasonCode { get; set; }
        public string CarTypeCode { get; set; }
        public string IndustryCode { get; set; }

        /// <summary>
        /// Each property is added even when unset, so a null EquipmentInitial still takes its slot
        /// and EquipmentNumber stays third after the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IS1");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(LoadEmptyStatusCode);
            w.Values.Add(RetripReasonCode);
            w.Values.Add(CarTypeCode);
            w.Values.Add(IndustryCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                // There is no default branch, so an element at index 7 or higher matches no case
                // and is dropped without error.
                switch (i)
                {
                    case 0:
                        TransactionSetPurposeCode = GetValue(ele);
                        break;
                    case 1:
                        EquipmentInitial = GetValue(ele);
                        break;
                    case 2:
                        EquipmentNumber = GetValue(ele);
                        break;
                    case 3:
                        LoadEmptyStatusCode = GetValue(ele);
                        break;
                    case 4:
                        RetripReasonCode = GetValue(ele);
                        break;
                    case 5:
                        CarTypeCode = GetValue(ele);
                        break;
                    case 6:
                        IndustryCode = GetValue(ele);
                        break;
                }
            }
        }
    }
}
