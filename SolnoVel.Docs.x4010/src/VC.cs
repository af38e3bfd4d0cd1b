/*
 * Maps a VC segment between eleven string properties and a positional element list. Write appends
 * the literal tag and then each property in declaration order to the shared Values list, then
 * hands off to the base buffer writer. Load reads the elements back by index into the same
 * properties. The two orderings must stay aligned for a written segment to load back into the same
 * fields.
 */
namespace SolnoVel.Docs.x4010 {
    public class VC : DocumentSegment {
        public VC() {
            // Name holds the same text that Write emits as the literal tag, so renaming the
            // segment means changing both.
            Name = "VC";
        }
        public string VehicleIdentificationNumber { get; set; } 
        public string VehicleDeckPositionCode { get; set; } 
        public string VehicleTypeCode { get; set; } 
        public string DealerCode { get; set; } 
        public string RouteCode { get; set; } 
        public string BayLocation { get; set; } 
        public string AutomotiveManufacturersCode { get; set; } 
        public string DamageExceptionIndicator { get; set; } 
        public string SupplementalInspectionCode { get; set; } 
        public string FactoryCarOrderNumber { get; set; } 
        public string VesselStowageLocation { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag goes in ahead of the fields. VehicleIdentificationNumber follows it as the
            // first field value, which is the value Load reads at index 0.
            w.Values.Add("VC");
            w.Values.Add(this.VehicleIdentificationNumber);
            w.Values.Add(this.VehicleDeckPositionCode);
            w.Values.Add(this.VehicleTypeCode);
            w.Values.Add(this.DealerCode);
            w.Values.Add(this.RouteCode);
            w.Values.Add(this.BayLocation);
            w.Values.Add(this.AutomotiveManufacturersCode);
            w.Values.Add(this.DamageExceptionIndicator);
            w.Values.Add(this.SupplementalInspectionCode);
            w.Values.Add(this.FactoryCarOrderNumber);
            w.Values.Add(this.VesselStowageLocation);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // Elements are matched purely by position. With 4 elements, only the first four
            // properties are assigned and the other seven keep whatever they held, which is null
            // on a fresh instance. Any element past index 10 falls through the switch unmatched
            // and is dropped.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.VehicleIdentificationNumber = base.GetValue(element);
                        break;
                    case 1: 
                        this.VehicleDeckPositionCode = base.GetValue(element);
                        break;
                    case 2: 
                        this.VehicleTypeCode = base.GetValue(element);
                        break;
                    case 3: 
                        this.DealerCode = base.GetValue(element);
                        break;
                    case 4: 
                        this.RouteCode = base.GetValue(element);
                        break;
                    case 5: 
                        this.BayLocation = base.GetValue(element);
                        break;
                    case 6: 
                        this.AutomotiveManufacturersCode = base.GetValue(element);
                        break;
                    case 7: 
                        this.DamageExceptionIndicator = base.GetValue(element);
                        break;
                    case 8: 
                        this.SupplementalInspectionCode = base.GetValue(element);
                        break;
                    case 9: 
                        this.FactoryCarOrderNumber = base.GetValue(element);
                        break;
                    // VesselStowageLocation is the highest index this switch handles and matches
                    // the last Add in Write.
                    case 10: 
                        this.VesselStowageLocation = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //VC
} //SolnoVel.Docs.x4010
