/*
 * Carries an LCT segment's twelve values as strings between a positional element list and named
 * properties. Write runs the base logic on w, appends the tag and the properties in a fixed
 * sequence, and then calls WriteToBuffer. Load fills the properties by element index using that
 * same sequence, starting with ReferenceIdentification at index 0.
 */
namespace SolnoVel.Docs.x4010 {
    
    
    /// <summary>Contains all the generated elements for segment LCT.</summary>
    public class LCT : DocumentSegment {
        
        public LCT() {
            Name = "LCT";
        }
        
                /// <summary>
                /// Measurements are strings as well. Length, Width and Height sit at indices 6, 7
                /// and 8 after MeasurementUnitQualifier at 5, and Volume at 10 follows
                /// VolumeUnitQualifier at 9. No arithmetic or unit check happens in this class.
                /// </summary>
                public string ReferenceIdentification { get; set; }        public string PackagingFormCode { get; set; }        public string Description { get; set; }        public string WeightUnitCode { get; set; }        public string UnitWeight { get; set; }        public string MeasurementUnitQualifier { get; set; }        public string Length { get; set; }        public string Width { get; set; }        public string Height { get; set; }        public string VolumeUnitQualifier { get; set; }        public string Volume { get; set; }        public string PalletExchangeCode { get; set; }        
        /// <summary>Write method for LCT</summary>
        public override void Write(WriteArguments w) {
                        // The tag comes first, then the twelve properties in the order Load's
                        // cases expect. Inserting a new Add anywhere but at the end shifts every
                        // later value by one position relative to Load.
                        base.Write(w);                        w.Values.Add("LCT");                        w.Values.Add(ReferenceIdentification);                        w.Values.Add(PackagingFormCode);                        w.Values.Add(Description);                        w.Values.Add(WeightUnitCode);                        w.Values.Add(UnitWeight);                        w.Values.Add(MeasurementUnitQualifier);                        w.Values.Add(Length);                        w.Values.Add(Width);                        w.Values.Add(Height);                        w.Values.Add(VolumeUnitQualifier);                        w.Values.Add(Volume);                        w.Values.Add(PalletExchangeCode);
            
            
            
            
            
            
            
            
            
            
            
            
            
            // This is called only after PalletExchangeCode, the last property, has been added.
            WriteToBuffer(w);            
        }
        
        /// <summary>Load method for LCT</summary>
        public override void Load(LightWeightSegment segment) {
            // For example, an element list with seven entries fills ReferenceIdentification
            // through Length. Width, Height, VolumeUnitQualifier, Volume and PalletExchangeCode
            // keep their prior values, which are null on a new instance.
            for(int i=0;i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                // An index of 12 or more matches no case and is discarded.
                switch(i){
                    case 0:
                        ReferenceIdentification = GetValue(element);
                        continue;
                    case 1:
                        PackagingFormCode = GetValue(element);
                        continue;
                    case 2:
                        Description = GetValue(element);
                        continue;
                    case 3:
                        WeightUnitCode = GetValue(element);
                        continue;
                    case 4:
                        UnitWeight = GetValue(element);
                        continue;
                    case 5:
                        MeasurementUnitQualifier = GetValue(element);
                        continue;
                    case 6:
                        Length = GetValue(element);
                        continue;
                    case 7:
                        Width = GetValue(element);
                        continue;
                    case 8:
                        Height = GetValue(element);
                        continue;
                    case 9:
                        VolumeUnitQualifier = GetValue(element);
                        continue;
                    case 10:
                        Volume = GetValue(element);
                        continue;
                    case 11:
                        PalletExchangeCode = GetValue(element);
                        continue;
                }                
            }            
        }
    }
}
