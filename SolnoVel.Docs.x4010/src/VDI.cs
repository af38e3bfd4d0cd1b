/*
 * Holds a VDI segment whose second field is a composite value rather than a plain string. The
 * constructor creates the CompositeQualifierIdentifier up front, so Write can serialise it with
 * the composite terminator from w.Delimiters and Load can fill it in place through Init. Every
 * other field is a string moved by position. Write appends the tag and then the fields in
 * declaration order, and Load maps element index i to the same field.
 */
using System.Text;

namespace SolnoVel.Docs.x4010 {
    public class VDI : DocumentSegment {
        public VDI() {
            // Name matches the tag Write emits, so a change to one needs the other.
            Name = "VDI";
            // The composite must exist before Write or Load uses it, because both call members on
            // it directly. If the property is set to null, Write throws a NullReferenceException,
            // and so does Load once the segment has a second element.
            this.CompositeQualifierIdentifier = new CompositeQualifierIdentifier();
        }
        public string CodeCategory { get; set; } 
        public CompositeQualifierIdentifier CompositeQualifierIdentifier { get; set; } 
        public string Quantity { get; set; } 
        public string Percent { get; set; } 
        public string MonetaryAmount { get; set; } 
        public string Number { get; set; } 
        public string Number1 { get; set; } 
        public string DateTimePeriodFormatQualifier { get; set; } 
        public string DateTimePeriod { get; set; } 
        public string UnitOfTimePeriodOrInterval { get; set; } 
        /// <summary>
        /// Quantity1 is a separate field from Quantity: it is read from index 10, while Quantity is
        /// read from index 2.
        /// </summary>
        public string Quantity1 { get; set; } 
        public string Multiplier { get; set; } 
        public string RoundingSystemCode { get; set; } 
        public string LoanPaymentTypeCode { get; set; } 
        public string LoanPaymentTypeCode1 { get; set; } 
        public override void Write(WriteArguments w) {
            base.Write(w);
            w.Values.Add("VDI");
            w.Values.Add(this.CodeCategory);
            // The composite is flattened to one string using the composite terminator from
            // w.Delimiters, so it takes a single position in Values like the plain fields.
            w.Values.Add(this.CompositeQualifierIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Quantity);
            w.Values.Add(this.Percent);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.Number);
            w.Values.Add(this.Number1);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.UnitOfTimePeriodOrInterval);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.Multiplier);
            w.Values.Add(this.RoundingSystemCode);
            w.Values.Add(this.LoanPaymentTypeCode);
            w.Values.Add(this.LoanPaymentTypeCode1);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment) {
            // Elements beyond index 14 fall outside the switch and are dropped. Fields whose index
            // is missing keep their earlier values; for example, in a two-element segment that is
            // everything from Quantity on.
            for(int i=0; i<segment.Elements.Count; i++) {
                LightWeightElement element = segment.Elements[i];
                switch(i) {
                    case 0: 
                        this.CodeCategory = base.GetValue(element);
                        break;
                    case 1: 
                        // Index 1 is handed whole to the composite, together with this segment,
                        // instead of being read as one string through GetValue. Init works on the
                        // instance the constructor created rather than assigning a new one.
                        this.CompositeQualifierIdentifier.Init(element, this);
                        break;
                    case 2: 
                        this.Quantity = base.GetValue(element);
                        break;
                    case 3: 
                        this.Percent = base.GetValue(element);
                        break;
                    case 4: 
                        this.MonetaryAmount = base.GetValue(element);
                        break;
                    case 5: 
                        this.Number = base.GetValue(element);
                        break;
                    case 6: 
                        this.Number1 = base.GetValue(element);
                        break;
                    case 7: 
                        this.DateTimePeriodFormatQualifier = base.GetValue(element);
                        break;
                    case 8: 
                        this.DateTimePeriod = base.GetValue(element);
                        break;
                    case 9: 
                        this.UnitOfTimePeriodOrInterval = base.GetValue(element);
                        break;
                    case 10: 
                        this.Quantity1 = base.GetValue(element);
                        break;
                    case 11: 
                        this.Multiplier = base.GetValue(element);
                        break;
                    case 12: 
                        this.RoundingSystemCode = base.GetValue(element);
                        break;
                    case 13: 
                        this.LoanPaymentTypeCode = base.GetValue(element);
                        break;
                    case 14: 
                        this.LoanPaymentTypeCode1 = base.GetValue(element);
                        break;
                } //switch
            }//for
        }
    } //VDI
} //SolnoVel.Docs.x4010
