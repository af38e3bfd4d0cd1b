/*
 * Models a TRF segment whose five elements mix plain values with two unit-of-measure composites.
 * The constructor creates both composites up front, so Write can format them and Load can fill
 * them without null checks. Each quantity follows its composite, at element positions 2 and 4.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class TRF : DocumentSegment
    {
        public TRF()
        {
            base.Name = "TRF";
			//Composite
			this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
			//Composite
			this.CompositeUnitOfMeasure1 = new CompositeUnitOfMeasure();
        }
		//QuantityQualifier
        public string QuantityQualifier { get; set; }
		//CompositeUnitOfMeasure
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
		//Quantity
        public string Quantity { get; set; }
		//CompositeUnitOfMeasure
        public CompositeUnitOfMeasure CompositeUnitOfMeasure1 { get; set; }
		//Quantity
        public string Quantity1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TRF");
            w.Values.Add(this.QuantityQualifier);
            // Each composite is flattened to one value using the composite separator from the
            // write arguments, so it takes a single position like a plain element.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Quantity);
            w.Values.Add(this.CompositeUnitOfMeasure1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Quantity1);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // A segment with only two elements fills QuantityQualifier and the first composite;
            // the second composite keeps whatever state it held, as constructed on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.QuantityQualifier = this.GetValue(element);
                        break;
                    case 1:
						// Index 1 fills the first composite in place through Init. The composite
						// at index 3 is a separate instance created in the constructor, so the two
						// do not share state.
						this.CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 2:
						this.Quantity = this.GetValue(element);
                        break;
                    case 3:
						this.CompositeUnitOfMeasure1.Init(element, this);
                        break;
                    case 4:
						this.Quantity1 = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
