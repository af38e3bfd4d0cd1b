/*
 * Maps a VID segment of thirteen string fields to and from a list of positional values. Write
 * emits the literal tag followed by the fields in the order declared. Load copies element i into
 * the field that Write put at position i after the tag. No value is converted or validated, so
 * measurements such as Height and Width remain text.
 */
namespace SolnoVel.Docs.x4010 {
    public class VID : DocumentSegment {
        public VID() {
            // Name repeats the literal tag from Write, so a rename has to touch both.
            Name = "VID";
        }
        public string EquipmentDescriptionCode { get; set; } 
        public string EquipmentInitial { get; set; } 
        public string EquipmentNumber { get; set; } 
        public string SealNumber { get; set; } 
        /// <summary>
        /// SealNumber and SealNumber1 are two separate fields, at Load indexes 3 and 4.
        /// </summary>
        public string SealNumber1 { get; set; } 
        public string EquipmentLength { get; set; } 
        public string Height { get; set; } 
        public string Width { get; set; } 
        public string EquipmentType { get; set; } 
        /// <summary>
        /// LoadEmptyStatusCode is index 9, between EquipmentType and TypeOfServiceCode.
        /// </summary>
        public string LoadEmptyStatusCode { get; set; } 
        public string TypeOfServiceCode { get; set; } 
        public string LocationIdentifier { get; set; } 
        public string StandardCarrierAlphaCode { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            // Keep the tag as the first value. Each field after it must follow the same order as
            // the cases in Load.
            w.Values.Add("VID");
            w.Values.Add(this.EquipmentDescriptionCode);
            w.Values.Add(this.EquipmentInitial);
            w.Values.Add(this.EquipmentNumber);
            w.Values.Add(this.SealNumber);
            w.Values.Add(this.SealNumber1);
            w.Values.Add(this.EquipmentLength);
            w.Values.Add(this.Height);
            w.Values.Add(this.Width);
            w.Values.Add(this.EquipmentType);
            w.Values.Add(this.LoadEmptyStatusCode);
            w.Values.Add(this.TypeOfServiceCode);
            w.Values.Add(this.LocationIdentifier);
            w.Values.Add(this.StandardCarrierAlphaCode);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // Only indexes 0 to 12 are recognised. For a segment with 5 elements, EquipmentLength
            // at index 5 and everything after it keep their previous values.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.EquipmentDescriptionCode = base.GetValue(element);
                        break;
                    case 1: 
                        this.EquipmentInitial = base.GetValue(element);
                        break;
                    case 2: 
                        this.EquipmentNumber = base.GetValue(element);
                        break;
                    case 3: 
                        this.SealNumber = base.GetValue(element);
                        break;
                    case 4: 
                        this.SealNumber1 = base.GetValue(element);
                        break;
                    case 5: 
                        this.EquipmentLength = base.GetValue(element);
                        break;
                    case 6: 
                        this.Height = base.GetValue(element);
                        break;
                    case 7: 
                        this.Width = base.GetValue(element);
                        break;
                    case 8: 
                        this.EquipmentType = base.GetValue(element);
                        break;
                    case 9: 
                        this.LoadEmptyStatusCode = base.GetValue(element);
                        break;
                    case 10: 
                        this.TypeOfServiceCode = base.GetValue(element);
                        break;
                    case 11: 
                        this.LocationIdentifier = base.GetValue(element);
                        break;
                    // StandardCarrierAlphaCode is the final field at index 12 and matches the last
                    // Add in Write.
                    case 12: 
                        this.StandardCarrierAlphaCode = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //VID
} //SolnoVel.Docs.x4010
