using System.Text;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Subline Item Detail
	/// </summary>
	public class SLN : DocumentSegment
	{
		/// <summary>
		/// The composite is created up front, because Write formats it with no null check and Load
		/// fills it in place.
		/// </summary>
		public SLN()
		{
			base.Name = "SLN";
			this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
		}

		/// <summary>
		/// Assigned Identification
		/// Alphanumeric characters assigned for differentiation within a transaction set
		/// </summary>
		public string AssignedIdentification{get;set;}
		/// <summary>
		/// Assigned Identification
		/// Alphanumeric characters assigned for differentiation within a transaction set
		/// </summary>
		public string AssignedIdentification1{get;set;}
		/// <summary>
		/// Relationship Code
		/// Code indicating the relationship between entities
		/// </summary>
		public string RelationshipCode{get;set;}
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
		/// This element shall be used to reflect the amount associated with each Sub-Line code (see element 235).
		/// </summary>
		public string UnitPrice{get;set;}
		/// <summary>
		/// Basis of Unit Price Code
		/// Code identifying the type of unit price for an item
		/// </summary>
		public string BasisOfUnitPriceCode{get;set;}
		/// <summary>
		/// Relationship Code
		/// Code indicating the relationship between entities
		/// </summary>
		public string RelationshipCode1{get;set;}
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
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ProductServiceIDQualifier1{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID1{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ProductServiceIDQualifier2{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID2{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ProductServiceIDQualifier3{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID3{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ProductServiceIDQualifier4{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID4{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ProductServiceIDQualifier5{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID5{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ProductServiceIDQualifier6{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID6{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ProductServiceIDQualifier7{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID7{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ProductServiceIDQualifier8{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID8{get;set;}
		/// <summary>
		/// Product/Service ID Qualifier
		/// Code identifying the type/source of the descriptive number used in Element 234
		/// </summary>
		public string ProductServiceIDQualifier9{get;set;}
		/// <summary>
		/// Product/Service ID
		/// Identifying number for a product or service
		/// </summary>
		public string ProductServiceID9{get;set;}

		/// <summary>
		/// Writes the tag and then twenty-eight elements. The composite sits at the fifth position,
		/// and ten qualifier and ID pairs follow the relationship code at the eighth position.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SLN");
w.Values.Add(AssignedIdentification);
w.Values.Add(AssignedIdentification1);
w.Values.Add(RelationshipCode);
w.Values.Add(Quantity);
// The composite is joined with the writer's composite separator, so its parts do not take up extra
// element positions.
w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
w.Values.Add(UnitPrice);
w.Values.Add(BasisOfUnitPriceCode);
w.Values.Add(RelationshipCode1);
// From here the elements alternate between qualifier and ID, from the unnumbered pair through pair
// 9. Load expects the same alternation, so reordering one side breaks the round trip.
w.Values.Add(ProductServiceIDQualifier);
w.Values.Add(ProductServiceID);
w.Values.Add(ProductServiceIDQualifier1);
w.Values.Add(ProductServiceID1);
w.Values.Add(ProductServiceIDQualifier2);
w.Values.Add(ProductServiceID2);
w.Values.Add(ProductServiceIDQualifier3);
w.Values.Add(ProductServiceID3);
w.Values.Add(ProductServiceIDQualifier4);
w.Values.Add(ProductServiceID4);
w.Values.Add(ProductServiceIDQualifier5);
w.Values.Add(ProductServiceID5);
w.Values.Add(ProductServiceIDQualifier6);
w.Values.Add(ProductServiceID6);
w.Values.Add(ProductServiceIDQualifier7);
w.Values.Add(ProductServiceID7);
w.Values.Add(ProductServiceIDQualifier8);
w.Values.Add(ProductServiceID8);
w.Values.Add(ProductServiceIDQualifier9);
w.Values.Add(ProductServiceID9);

			// Emits the buffered values after all twenty-eight have been added.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by position from 0 to 27. The composite is at index 4. Missing trailing elements
		/// leave their properties unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         AssignedIdentification = base.GetValue(element);
                         break;
                     case 1:
                         AssignedIdentification1 = base.GetValue(element);
                         break;
                     case 2:
                         RelationshipCode = base.GetValue(element);
                         break;
                     case 3:
                         Quantity = base.GetValue(element);
                         break;
                     case 4:
                         // The composite parses the raw element itself and gets this segment as
                         // its owner.
                         this.CompositeUnitOfMeasure.Init(element, this);
                         break;
                     case 5:
                         UnitPrice = base.GetValue(element);
                         break;
                     case 6:
                         BasisOfUnitPriceCode = base.GetValue(element);
                         break;
                     case 7:
                         RelationshipCode1 = base.GetValue(element);
                         break;
                     case 8:
                         // Indexes 8 and 9 are the first pair. After that each even index is a
                         // qualifier and the next odd index is its ID, up to indexes 26 and 27.
                         ProductServiceIDQualifier = base.GetValue(element);
                         break;
                     case 9:
                         ProductServiceID = base.GetValue(element);
                         break;
                     case 10:
                         ProductServiceIDQualifier1 = base.GetValue(element);
                         break;
                     case 11:
                         ProductServiceID1 = base.GetValue(element);
                         break;
                     case 12:
                         ProductServiceIDQualifier2 = base.GetValue(element);
                         break;
                     case 13:
                         ProductServiceID2 = base.GetValue(element);
                         break;
                     case 14:
                         ProductServiceIDQualifier3 = base.GetValue(element);
                         break;
                     case 15:
                         ProductServiceID3 = base.GetValue(element);
                         break;
                     case 16:
                         ProductServiceIDQualifier4 = base.GetValue(element);
                         break;
                     case 17:
                         ProductServiceID4 = base.GetValue(element);
                         break;
                     case 18:
                         ProductServiceIDQualifier5 = base.GetValue(element);
                         break;
                     case 19:
                         ProductServiceID5 = base.GetValue(element);
                         break;
                     case 20:
                         ProductServiceIDQualifier6 = base.GetValue(element);
                         break;
                     case 21:
                         ProductServiceID6 = base.GetValue(element);
                         break;
                     case 22:
                         ProductServiceIDQualifier7 = base.GetValue(element);
                         break;
                     case 23:
                         ProductServiceID7 = base.GetValue(element);
                         break;
                     case 24:
                         ProductServiceIDQualifier8 = base.GetValue(element);
                         break;
                     case 25:
                         ProductServiceID8 = base.GetValue(element);
                         break;
                     case 26:
                         ProductServiceIDQualifier9 = base.GetValue(element);
                         break;
                     case 27:
                         ProductServiceID9 = base.GetValue(element);
                         break;
                     // Elements past index 27 are ignored.
                     default:
                         break;
                 }
             }
		}
	}
}
