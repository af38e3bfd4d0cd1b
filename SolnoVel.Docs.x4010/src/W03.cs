/*
 * Maps a W03 segment of seven string fields to and from positional values. Write emits the tag and
 * the fields in order, and Load assigns element i to the matching field.
 */
namespace SolnoVel.Docs.x4010 {
    public class W03 : DocumentSegment {
        public W03() {
            // Name holds the same text as the tag literal in Write.
            Name = "W03";
        }
        public string NumberOfUnitsShipped { get; set; } 
        /// <summary>
        /// Weight, Volume and LadingQuantity are each followed directly by a
        /// UnitOrBasisForMeasurementCode field, at indexes 1 and 2, 3 and 4, and 5 and 6.
        /// </summary>
        public string Weight { get; set; } 
        public string UnitOrBasisForMeasurementCode { get; set; } 
        public string Volume { get; set; } 
        public string UnitOrBasisForMeasurementCode1 { get; set; } 
        public string LadingQuantity { get; set; } 
        public string UnitOrBasisForMeasurementCode2 { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag comes first, then NumberOfUnitsShipped, which Load reads at index 0.
            w.Values.Add("W03");
            w.Values.Add(this.NumberOfUnitsShipped);
            w.Values.Add(this.Weight);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Volume);
            w.Values.Add(this.UnitOrBasisForMeasurementCode1);
            w.Values.Add(this.LadingQuantity);
            w.Values.Add(this.UnitOrBasisForMeasurementCode2);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // A four-element segment sets NumberOfUnitsShipped through Volume but leaves the three
            // later fields untouched. Elements past index 6 are ignored.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.NumberOfUnitsShipped = base.GetValue(element);
                        break;
                    case 1: 
                        this.Weight = base.GetValue(element);
                        break;
                    case 2: 
                        this.UnitOrBasisForMeasurementCode = base.GetValue(element);
                        break;
                    case 3: 
                        this.Volume = base.GetValue(element);
                        break;
                    case 4: 
                        this.UnitOrBasisForMeasurementCode1 = base.GetValue(element);
                        break;
                    case 5: 
                        this.LadingQuantity = base.GetValue(element);
                        break;
                    case 6: 
                        this.UnitOrBasisForMeasurementCode2 = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //W03
} //SolnoVel.Docs.x4010
