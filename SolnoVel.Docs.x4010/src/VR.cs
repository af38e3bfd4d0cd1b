/*
 * Reads and writes a VR segment as nine positional string fields. Write appends the tag and then
 * the fields in declaration order before calling the base buffer writer. Load assigns element i to
 * the i-th field after that tag.
 */
namespace SolnoVel.Docs.x4010 {
    public class VR : DocumentSegment {
        public VR() {
            // Name is the same text as the tag Write emits, so keep the two identical.
            Name = "VR";
        }
        public string TransactionSetPurposeCode { get; set; } 
        public string TariffNumber { get; set; } 
        public string StandardCarrierAlphaCode { get; set; } 
        /// <summary>
        /// IdentificationCodeQualifier and IdentificationCode sit next to each other, at indexes 3
        /// and 4.
        /// </summary>
        public string IdentificationCodeQualifier { get; set; } 
        public string IdentificationCode { get; set; } 
        public string CurrencyCode { get; set; } 
        /// <summary>
        /// TariffAgencyCode and TariffSupplementIdentifier are indexes 6 and 7, just before
        /// ExParte.
        /// </summary>
        public string TariffAgencyCode { get; set; } 
        public string TariffSupplementIdentifier { get; set; } 
        public string ExParte { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag is added before TransactionSetPurposeCode, so that field lines up with
            // Load's index 0.
            w.Values.Add("VR");
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.TariffNumber);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.CurrencyCode);
            w.Values.Add(this.TariffAgencyCode);
            w.Values.Add(this.TariffSupplementIdentifier);
            w.Values.Add(this.ExParte);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // For a three-element segment, only TransactionSetPurposeCode, TariffNumber and
            // StandardCarrierAlphaCode change. Elements past index 8, where ExParte sits, are
            // ignored.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.TransactionSetPurposeCode = base.GetValue(element);
                        break;
                    case 1: 
                        this.TariffNumber = base.GetValue(element);
                        break;
                    case 2: 
                        this.StandardCarrierAlphaCode = base.GetValue(element);
                        break;
                    case 3: 
                        this.IdentificationCodeQualifier = base.GetValue(element);
                        break;
                    case 4: 
                        this.IdentificationCode = base.GetValue(element);
                        break;
                    case 5: 
                        this.CurrencyCode = base.GetValue(element);
                        break;
                    case 6: 
                        this.TariffAgencyCode = base.GetValue(element);
                        break;
                    case 7: 
                        this.TariffSupplementIdentifier = base.GetValue(element);
                        break;
                    case 8: 
                        this.ExParte = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //VR
} //SolnoVel.Docs.x4010
