/*
 * Maps a W05 segment of seven string fields to and from positional values. Write appends the tag
 * and the fields in declaration order, and Load assigns element i to the field at the same
 * position after the tag.
 */
namespace SolnoVel.Docs.x4010 {
    public class W05 : DocumentSegment {
        public W05() {
            // Name is the same text that Write emits as the tag.
            Name = "W05";
        }
        public string OrderStatusCode { get; set; } 
        public string DepositorOrderNumber { get; set; } 
        public string PurchaseOrderNumber { get; set; } 
        public string LinkSequenceNumber { get; set; } 
        public string MasterReferenceLinkNumber { get; set; } 
        public string TransactionTypeCode { get; set; } 
        public string ActionCode { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            // OrderStatusCode directly follows the tag and is read from Load index 0.
            w.Values.Add("W05");
            w.Values.Add(this.OrderStatusCode);
            w.Values.Add(this.DepositorOrderNumber);
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.LinkSequenceNumber);
            w.Values.Add(this.MasterReferenceLinkNumber);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.ActionCode);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // A segment with 3 elements fills OrderStatusCode, DepositorOrderNumber and
            // PurchaseOrderNumber. The link, transaction type and action fields stay as they were,
            // and an eighth or later element is ignored.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.OrderStatusCode = base.GetValue(element);
                        break;
                    case 1: 
                        this.DepositorOrderNumber = base.GetValue(element);
                        break;
                    case 2: 
                        this.PurchaseOrderNumber = base.GetValue(element);
                        break;
                    case 3: 
                        this.LinkSequenceNumber = base.GetValue(element);
                        break;
                    case 4: 
                        this.MasterReferenceLinkNumber = base.GetValue(element);
                        break;
                    case 5: 
                        this.TransactionTypeCode = base.GetValue(element);
                        break;
                    case 6: 
                        this.ActionCode = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //W05
} //SolnoVel.Docs.x4010
