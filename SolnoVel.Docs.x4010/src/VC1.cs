/*
 * Carries a VC1 segment as fifteen string fields, written in a fixed order after the literal tag
 * and read back from a positional element list. Write and Load share one index scheme: the value
 * at Load index i is the (i+1)-th field Write appends after the tag. All values stay as text,
 * including Weight, Height, Length, Width, Volume and MonetaryAmount, and nothing here parses or
 * checks them.
 */
namespace SolnoVel.Docs.x4010 {
    public class VC1 : DocumentSegment {
        public VC1() {
            // Name is the same string Write emits as the tag, so keep the two identical.
            Name = "VC1";
        }
        public string Color { get; set; } 
        /// <summary>
        /// Color1 is a separate field from Color and is taken from element index 1 rather than 0.
        /// </summary>
        public string Color1 { get; set; } 
        public string VehicleDimension { get; set; } 
        public string SpecialHandlingCode { get; set; } 
        public string CurrencyCode { get; set; } 
        public string MonetaryAmount { get; set; } 
        public string WeightUnitCode { get; set; } 
        public string Weight { get; set; } 
        /// <summary>
        /// MeasurementUnitQualifier sits at index 8, just before Height, Length and Width at
        /// indexes 9, 10 and 11, in that order.
        /// </summary>
        public string MeasurementUnitQualifier { get; set; } 
        public string Height { get; set; } 
        public string Length { get; set; } 
        public string Width { get; set; } 
        /// <summary>
        /// VolumeUnitQualifier is index 12 and Volume follows it at 13.
        /// </summary>
        public string VolumeUnitQualifier { get; set; } 
        public string Volume { get; set; } 
        public string LocationIdentifier { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag comes first, then Color. Inserting or swapping a line below shifts every
            // later field by one position and breaks Load's mapping.
            w.Values.Add("VC1");
            w.Values.Add(this.Color);
            w.Values.Add(this.Color1);
            w.Values.Add(this.VehicleDimension);
            w.Values.Add(this.SpecialHandlingCode);
            w.Values.Add(this.CurrencyCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.WeightUnitCode);
            w.Values.Add(this.Weight);
            w.Values.Add(this.MeasurementUnitQualifier);
            w.Values.Add(this.Height);
            w.Values.Add(this.Length);
            w.Values.Add(this.Width);
            w.Values.Add(this.VolumeUnitQualifier);
            w.Values.Add(this.Volume);
            w.Values.Add(this.LocationIdentifier);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // With 15 elements every field is set. With 10, Height at index 9 is the last one
            // assigned, and Length through LocationIdentifier keep their previous values. Extra
            // elements past index 14 are ignored.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.Color = base.GetValue(element);
                        break;
                    case 1: 
                        this.Color1 = base.GetValue(element);
                        break;
                    case 2: 
                        this.VehicleDimension = base.GetValue(element);
                        break;
                    case 3: 
                        this.SpecialHandlingCode = base.GetValue(element);
                        break;
                    case 4: 
                        this.CurrencyCode = base.GetValue(element);
                        break;
                    case 5: 
                        this.MonetaryAmount = base.GetValue(element);
                        break;
                    case 6: 
                        this.WeightUnitCode = base.GetValue(element);
                        break;
                    case 7: 
                        this.Weight = base.GetValue(element);
                        break;
                    case 8: 
                        this.MeasurementUnitQualifier = base.GetValue(element);
                        break;
                    case 9: 
                        this.Height = base.GetValue(element);
                        break;
                    case 10: 
                        this.Length = base.GetValue(element);
                        break;
                    case 11: 
                        this.Width = base.GetValue(element);
                        break;
                    case 12: 
                        this.VolumeUnitQualifier = base.GetValue(element);
                        break;
                    case 13: 
                        this.Volume = base.GetValue(element);
                        break;
                    case 14: 
                        this.LocationIdentifier = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //VC1
} //SolnoVel.Docs.x4010
