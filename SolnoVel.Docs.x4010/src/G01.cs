/*
 * Converts between a G01 segment and eight string properties. Write emits the "G01" tag and then
 * the eight values in declaration order, and Load reads elements 0 to 7 into the same properties.
 * Date and Date1 are separated by InvoiceNumber, so each is identified only by its slot.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class G01 : DocumentSegment
	{
		
		public G01()
		{
			 Name = "G01";
		}		
		
		#region Elements
		public string Date { get; set; }

		public string InvoiceNumber { get; set; }

		public string Date1 { get; set; }

		public string PurchaseOrderNumber { get; set; }
		
		public string VendorOrderNumber { get; set; }
		
		public string MasterReferenceLinkNumber { get; set; }

		public string LinkSequenceNumber { get; set; }

		public string TransactionTypeCode { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("G01");
			// Date takes index 0 and Date1 takes index 2, with InvoiceNumber between them at index
			// 1. Dropping InvoiceNumber from this list would make Load put Date1's value into
			// InvoiceNumber.
			w.Values.Add(Date);
			w.Values.Add(InvoiceNumber);
			w.Values.Add(Date1);
			w.Values.Add(PurchaseOrderNumber);
			w.Values.Add(VendorOrderNumber);
			// MasterReferenceLinkNumber (index 5) comes just before LinkSequenceNumber (index 6),
			// and TransactionTypeCode closes the list at index 7.
			w.Values.Add(MasterReferenceLinkNumber);
			w.Values.Add(LinkSequenceNumber);
			w.Values.Add(TransactionTypeCode);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// There are no cases past 7, so extra elements are ignored. A five-element segment
				// leaves the last three properties with their earlier values.
				switch (i)
				{
					case 0:
						Date = GetValue(element);
						break;
					case 1:
						InvoiceNumber = GetValue(element);
						break;
					case 2:
						Date1 = GetValue(element);
						break;
					case 3:
						PurchaseOrderNumber = GetValue(element);
						break;
					case 4:
						VendorOrderNumber = GetValue(element);
						break;
					case 5:
						MasterReferenceLinkNumber = GetValue(element);
						break;
					case 6:
						LinkSequenceNumber = GetValue(element);
						break;
					case 7:
						TransactionTypeCode = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
