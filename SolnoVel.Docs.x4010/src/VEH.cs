/*
 * Represents a VEH segment of sixteen string fields, converted to and from a positional list.
 * Write appends the literal tag, then every field in declaration order, and passes the arguments
 * to the base buffer writer. Load walks the incoming elements and assigns each one by its index.
 * Because the mapping is purely positional, the order of the Add calls and the case numbers below
 * form one contract and must change together.
 */
namespace SolnoVel.Docs.x4010 {
    public class VEH : DocumentSegment {
        public VEH() {
            // Name carries the same text as the literal tag in Write, so keep the two in step.
            Name = "VEH";
        }
        public string AssignedNumber { get; set; } 
        public string VehicleIdentificationNumber { get; set; } 
        public string Year { get; set; } 
        public string AgencyQualifierCode { get; set; } 
        public string ProductDescriptionCode { get; set; } 
        /// <summary>
        /// ProductDescriptionCode, ProductDescriptionCode1 and ProductDescriptionCode2 are three
        /// independent fields at Load indexes 4, 5 and 6.
        /// </summary>
        public string ProductDescriptionCode1 { get; set; } 
        public string ProductDescriptionCode2 { get; set; } 
        public string Length { get; set; } 
        public string ReferenceIdentification { get; set; } 
        public string StateOrProvinceCode { get; set; } 
        public string LocationIdentifier { get; set; } 
        public string YesNoConditionOrResponseCode { get; set; } 
        public string Amount { get; set; } 
        /// <summary>
        /// The YesNoConditionOrResponseCode and Amount pair repeats. The first pair is at indexes
        /// 11 and 12, and the second pair, with suffix 1, is at 13 and 14.
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; } 
        public string Amount1 { get; set; } 
        public string ActionCode { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag precedes AssignedNumber, which Load reads back from index 0.
            w.Values.Add("VEH");
            w.Values.Add(this.AssignedNumber);
            w.Values.Add(this.VehicleIdentificationNumber);
            w.Values.Add(this.Year);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.ProductDescriptionCode);
            w.Values.Add(this.ProductDescriptionCode1);
            w.Values.Add(this.ProductDescriptionCode2);
            w.Values.Add(this.Length);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.StateOrProvinceCode);
            w.Values.Add(this.LocationIdentifier);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.Amount);
            w.Values.Add(this.YesNoConditionOrResponseCode1);
            w.Values.Add(this.Amount1);
            // ActionCode is the last value added and matches case 15, the highest index Load
            // recognises.
            w.Values.Add(this.ActionCode);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // A segment with 3 elements sets only AssignedNumber, VehicleIdentificationNumber and
            // Year. The other thirteen fields stay as they were, which is null on a new instance,
            // and elements from index 16 on are skipped.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.AssignedNumber = base.GetValue(element);
                        break;
                    case 1: 
                        this.VehicleIdentificationNumber = base.GetValue(element);
                        break;
                    case 2: 
                        this.Year = base.GetValue(element);
                        break;
                    case 3: 
                        this.AgencyQualifierCode = base.GetValue(element);
                        break;
                    case 4: 
                        this.ProductDescriptionCode = base.GetValue(element);
                        break;
                    case 5: 
                        this.ProductDescriptionCode1 = base.GetValue(element);
                        break;
                    case 6: 
                        this.ProductDescriptionCode2 = base.GetValue(element);
                        break;
                    case 7: 
                        this.Length = base.GetValue(element);
                        break;
                    case 8: 
                        this.ReferenceIdentification = base.GetValue(element);
                        break;
                    case 9: 
                        this.StateOrProvinceCode = base.GetValue(element);
                        break;
                    case 10: 
                        this.LocationIdentifier = base.GetValue(element);
                        break;
                    case 11: 
                        this.YesNoConditionOrResponseCode = base.GetValue(element);
                        break;
                    case 12: 
                        this.Amount = base.GetValue(element);
                        break;
                    case 13: 
                        this.YesNoConditionOrResponseCode1 = base.GetValue(element);
                        break;
                    case 14: 
                        this.Amount1 = base.GetValue(element);
                        break;
                    case 15: 
                        this.ActionCode = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //VEH
} //SolnoVel.Docs.x4010
