/*
 * Models the SDQ segment as strings: a unit code, an identification code qualifier, ten pairs of
 * identification code and quantity, and a trailing LocationIdentifier. Write appends the tag and
 * then all twenty-three properties to w.Values in that layout, between base.Write and
 * base.WriteToBuffer. Load walks the parsed elements and assigns each by index: indexes 2 to 21
 * hold the pairs and index 22 holds the location. Write and Load must keep the same order for a
 * segment to read back into the same properties.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SDQ : DocumentSegment
    {
        
        
        public SDQ() : base()
        {
            this.Name = "SDQ";
        }
        
        public string UnitOrBasisForMeasurementCode { get; set;}
        public string IdentificationCodeQualifier { get; set;}
        /// <summary>
        /// The unsuffixed IdentificationCode and Quantity form the first pair, and suffixes 1 to 9
        /// number the following nine pairs.
        /// </summary>
        public string IdentificationCode { get; set;}
        public string Quantity { get; set;}
        public string IdentificationCode1 { get; set;}
        public string Quantity1 { get; set;}
        public string IdentificationCode2 { get; set;}
        public string Quantity2 { get; set;}
        public string IdentificationCode3 { get; set;}
        public string Quantity3 { get; set;}
        public string IdentificationCode4 { get; set;}
        public string Quantity4 { get; set;}
        public string IdentificationCode5 { get; set;}
        public string Quantity5 { get; set;}
        public string IdentificationCode6 { get; set;}
        public string Quantity6 { get; set;}
        public string IdentificationCode7 { get; set;}
        public string Quantity7 { get; set;}
        public string IdentificationCode8 { get; set;}
        public string Quantity8 { get; set;}
        public string IdentificationCode9 { get; set;}
        public string Quantity9 { get; set;}
        /// <summary>
        /// LocationIdentifier comes after all ten pairs, at load index 22, so it is read only when
        /// the segment carries 23 elements.
        /// </summary>
        public string LocationIdentifier { get; set;}
        /// <summary>
        /// base.Write runs first and base.WriteToBuffer last, with all of this segment's values
        /// added in between.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            w.Values.Add("SDQ");
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.IdentificationCodeQualifier);
            // Pairs are written code then quantity, and every slot is added even when null, so
            // LocationIdentifier ends up at value 23 after the tag.
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.IdentificationCode1);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.IdentificationCode2);
            w.Values.Add(this.Quantity2);
            w.Values.Add(this.IdentificationCode3);
            w.Values.Add(this.Quantity3);
            w.Values.Add(this.IdentificationCode4);
            w.Values.Add(this.Quantity4);
            w.Values.Add(this.IdentificationCode5);
            w.Values.Add(this.Quantity5);
            w.Values.Add(this.IdentificationCode6);
            w.Values.Add(this.Quantity6);
            w.Values.Add(this.IdentificationCode7);
            w.Values.Add(this.Quantity7);
            w.Values.Add(this.IdentificationCode8);
            w.Values.Add(this.Quantity8);
            w.Values.Add(this.IdentificationCode9);
            w.Values.Add(this.Quantity9);
            w.Values.Add(this.LocationIdentifier);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // Pair n, counting the first pair as 0, has its code at index 2 + 2n and its quantity
            // at 3 + 2n. For n = 4, that puts IdentificationCode4 at 10 and Quantity4 at 11.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                // A segment with 8 elements fills the unit code, the qualifier and the first three
                // pairs. Pairs four to ten and LocationIdentifier keep their prior values.
                switch (i)
                {
                    case 0:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.IdentificationCodeQualifier = this.GetValue(elem);
                        break;
                    case 2:
                        this.IdentificationCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.Quantity = this.GetValue(elem);
                        break;
                    case 4:
                        this.IdentificationCode1 = this.GetValue(elem);
                        break;
                    case 5:
                        this.Quantity1 = this.GetValue(elem);
                        break;
                    case 6:
                        this.IdentificationCode2 = this.GetValue(elem);
                        break;
                    case 7:
                        this.Quantity2 = this.GetValue(elem);
                        break;
                    case 8:
                        this.IdentificationCode3 = this.GetValue(elem);
                        break;
                    case 9:
                        this.Quantity3 = this.GetValue(elem);
                        break;
                    case 10:
                        this.IdentificationCode4 = this.GetValue(elem);
                        break;
                    case 11:
                        this.Quantity4 = this.GetValue(elem);
                        break;
                    case 12:
                        this.IdentificationCode5 = this.GetValue(elem);
                        break;
                    case 13:
                        this.Quantity5 = this.GetValue(elem);
                        break;
                    case 14:
                        this.IdentificationCode6 = this.GetValue(elem);
                        break;
                    case 15:
                        this.Quantity6 = this.GetValue(elem);
                        break;
                    case 16:
                        this.IdentificationCode7 = this.GetValue(elem);
                        break;
                    case 17:
                        this.Quantity7 = this.GetValue(elem);
                        break;
                    case 18:
                        this.IdentificationCode8 = this.GetValue(elem);
                        break;
                    case 19:
                        this.Quantity8 = this.GetValue(elem);
                        break;
                    case 20:
                        this.IdentificationCode9 = this.GetValue(elem);
                        break;
                    case 21:
                        this.Quantity9 = this.GetValue(elem);
                        break;
                    case 22:
                        this.LocationIdentifier = this.GetValue(elem);
                        break;
                    // Indexes past 22 are discarded.
                    default:
                        break;
                }
            }                 
        }
    }
}
