/*
 * Maps the nineteen-element TS2 segment onto string properties. Amounts and quantities are
 * interleaved, and each repeated name takes a numeric suffix in order of appearance, so the suffix
 * is not the element position: Quantity is index 6, MonetaryAmount6 is index 7 and MonetaryAmount8
 * is index 14. Load assigns properties by element index. Write adds the tag, then the properties
 * in that same index order, before the base buffer write.
 */
namespace SolnoVel.Docs.x4010
{
    public class TS2 : DocumentSegment
    {
        public TS2()
        {
            base.Name = "TS2";
        }
		//MonetaryAmount
        public string MonetaryAmount { get; set; }
		//MonetaryAmount
        public string MonetaryAmount1 { get; set; }
		//MonetaryAmount
        public string MonetaryAmount2 { get; set; }
		//MonetaryAmount
        public string MonetaryAmount3 { get; set; }
		//MonetaryAmount
        public string MonetaryAmount4 { get; set; }
		//MonetaryAmount
        public string MonetaryAmount5 { get; set; }
		//Quantity
        public string Quantity { get; set; }
		//MonetaryAmount
        public string MonetaryAmount6 { get; set; }
		//MonetaryAmount
        public string MonetaryAmount7 { get; set; }
		//Quantity
        public string Quantity1 { get; set; }
		//Quantity
        public string Quantity2 { get; set; }
		//Quantity
        public string Quantity3 { get; set; }
		//Quantity
        public string Quantity4 { get; set; }
		//Quantity
        public string Quantity5 { get; set; }
		//MonetaryAmount
        public string MonetaryAmount8 { get; set; }
		//Quantity
        public string Quantity6 { get; set; }
		//MonetaryAmount
        public string MonetaryAmount9 { get; set; }
		//MonetaryAmount
        public string MonetaryAmount10 { get; set; }
		//MonetaryAmount
        public string MonetaryAmount11 { get; set; }

        public override void Write(WriteArguments w)
        {
            // Base Write runs before any TS2 value is queued.
            base.Write(w);
            w.Values.Add("TS2");
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.MonetaryAmount3);
            w.Values.Add(this.MonetaryAmount4);
            w.Values.Add(this.MonetaryAmount5);
            // Quantity sits between MonetaryAmount5 and MonetaryAmount6, so moving it would shift
            // every later element by one position.
            w.Values.Add(this.Quantity);
            w.Values.Add(this.MonetaryAmount6);
            w.Values.Add(this.MonetaryAmount7);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.Quantity2);
            w.Values.Add(this.Quantity3);
            w.Values.Add(this.Quantity4);
            w.Values.Add(this.Quantity5);
            // MonetaryAmount8 comes after five quantities and before Quantity6, at Load index 14.
            w.Values.Add(this.MonetaryAmount8);
            w.Values.Add(this.Quantity6);
            w.Values.Add(this.MonetaryAmount9);
            w.Values.Add(this.MonetaryAmount10);
            w.Values.Add(this.MonetaryAmount11);
            // Nineteen values plus the tag are queued each time, whichever of them are null.
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // The switch covers indexes 0 to 18 only. A segment with 10 elements sets
            // MonetaryAmount through Quantity1 and leaves Quantity2 onward untouched, and anything
            // past index 18 is discarded.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						// Amounts are stored as raw text with no numeric parsing or validation, so
						// a value like 100.50 is kept and written exactly as read.
						this.MonetaryAmount = this.GetValue(element);
                        break;
                    case 1:
						this.MonetaryAmount1 = this.GetValue(element);
                        break;
                    case 2:
						this.MonetaryAmount2 = this.GetValue(element);
                        break;
                    case 3:
						this.MonetaryAmount3 = this.GetValue(element);
                        break;
                    case 4:
						this.MonetaryAmount4 = this.GetValue(element);
                        break;
                    case 5:
						this.MonetaryAmount5 = this.GetValue(element);
                        break;
                    case 6:
						this.Quantity = this.GetValue(element);
                        break;
                    case 7:
						this.MonetaryAmount6 = this.GetValue(element);
                        break;
                    case 8:
						this.MonetaryAmount7 = this.GetValue(element);
                        break;
                    case 9:
						this.Quantity1 = this.GetValue(element);
                        break;
                    case 10:
						this.Quantity2 = this.GetValue(element);
                        break;
                    case 11:
						this.Quantity3 = this.GetValue(element);
                        break;
                    case 12:
						this.Quantity4 = this.GetValue(element);
                        break;
                    case 13:
						this.Quantity5 = this.GetValue(element);
                        break;
                    case 14:
						this.MonetaryAmount8 = this.GetValue(element);
                        break;
                    case 15:
						this.Quantity6 = this.GetValue(element);
                        break;
                    case 16:
						this.MonetaryAmount9 = this.GetValue(element);
                        break;
                    case 17:
						this.MonetaryAmount10 = this.GetValue(element);
                        break;
                    case 18:
						// MonetaryAmount11 is the last mapped element, at index 18; a longer
						// segment adds nothing beyond it.
						this.MonetaryAmount11 = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
