/*
 * Maps a VRC segment of five string fields to and from positional values. Write appends the tag
 * and the fields in order, and Load assigns element i to the matching field.
 */
namespace SolnoVel.Docs.x4010 {
    public class VRC : DocumentSegment {
        public VRC() {
            // Name matches the tag literal in Write.
            Name = "VRC";
        }
        public string DateTimePeriodFormatQualifier { get; set; } 
        public string DateTimePeriod { get; set; } 
        public string Quantity { get; set; } 
        public string RecoveryConditionCode { get; set; } 
        public string RecoveryClassificationCode { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            // The tag comes first, and DateTimePeriodFormatQualifier follows it as the value Load
            // reads at index 0.
            w.Values.Add("VRC");
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.RecoveryConditionCode);
            w.Values.Add(this.RecoveryClassificationCode);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // With two elements, only the qualifier and DateTimePeriod are set. Quantity and both
            // recovery codes keep their previous values, and any sixth or later element is
            // dropped.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.DateTimePeriodFormatQualifier = base.GetValue(element);
                        break;
                    case 1: 
                        this.DateTimePeriod = base.GetValue(element);
                        break;
                    case 2: 
                        this.Quantity = base.GetValue(element);
                        break;
                    case 3: 
                        this.RecoveryConditionCode = base.GetValue(element);
                        break;
                    case 4: 
                        this.RecoveryClassificationCode = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //VRC
} //SolnoVel.Docs.x4010
