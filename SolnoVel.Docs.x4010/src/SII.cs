using System.Text;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Service Item Identification
	/// </summary>
	public class SII : DocumentSegment
	{
		/// <summary>
		/// The composite is created here so that Write and Load can call it without a null check.
		/// Setting the property to null later would make both methods throw.
		/// </summary>
		public SII()
		{
			base.Name = "SII";
			this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
		}

		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ProductServiceIDQualifier{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID{get;set;}
		/// <summary>
		/// Quantity
		/// Numeric value of quantity
		/// </summary>
		public string Quantity{get;set;}
		/// <summary>
		/// Composite Unit of Measure
		/// To identify a composite unit of measure (See Figures Appendix for examples of use)
		/// </summary>
		public CompositeUnitOfMeasure CompositeUnitOfMeasure{get;set;}
		/// <summary>
		/// Unit Price
		/// Price per unit of product, service, commodity, etc.
		/// </summary>
		public string UnitPrice{get;set;}
		/// <summary>
		/// Unit Price
		/// Price per unit of product, service, commodity, etc.
		/// </summary>
		public string UnitPrice1{get;set;}
		/// <summary>
		/// Monetary Amount
		/// Monetary amount
		/// The total line item amount; must always be a positive value and equal to an amount to be paid.
		/// </summary>
		public string MonetaryAmount{get;set;}

		/// <summary>
		/// Writes the tag and then seven elements. The fourth element is the unit of measure
		/// composite, joined into a single value.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SII");
w.Values.Add(ProductServiceIDQualifier);
w.Values.Add(ProductServiceID);
w.Values.Add(Quantity);
// The composite is rendered with the writer's composite separator, so its parts stay inside one
// element position rather than spilling into the next ones.
w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
w.Values.Add(UnitPrice);
w.Values.Add(UnitPrice1);
w.Values.Add(MonetaryAmount);

			// Emits the buffered values after all seven have been added.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by position. The composite at index 3 is parsed into the existing object instead
		/// of being read as plain text.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         ProductServiceIDQualifier = base.GetValue(element);
                         break;
                     case 1:
                         ProductServiceID = base.GetValue(element);
                         break;
                     case 2:
                         Quantity = base.GetValue(element);
                         break;
                     case 3:
                         // The composite gets the raw element and this segment, and fills its own
                         // parts. A segment without index 3 leaves the object from the constructor
                         // unchanged.
                         this.CompositeUnitOfMeasure.Init(element, this);
                         break;
                     case 4:
                         UnitPrice = base.GetValue(element);
                         break;
                     case 5:
                         UnitPrice1 = base.GetValue(element);
                         break;
                     case 6:
                         MonetaryAmount = base.GetValue(element);
                         break;
                     // Elements past index 6 are ignored.
                     default:
                         break;
                 }
             }
		}
	}
}
