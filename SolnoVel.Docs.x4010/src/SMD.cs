namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Diversion Details
	/// </summary>
	public class SMD : DocumentSegment
	{
		/// <summary>
		/// The constructor only sets the tag. The three elements start as null.
		/// </summary>
		public SMD()
		{
			base.Name = "SMD";
		}

		/// <summary>
		/// Service Level Code
		/// Code indicating the service level for rating purposes.
		/// </summary>
		public string ServiceLevelCode{get;set;}
		/// <summary>
		/// Shipment Method of Payment
		/// Code specifying the method or conditions of payment for the freight charges represented by a bill of lading
		/// </summary>
		public string ShipmentMethodOfPayment{get;set;}
		/// <summary>
		/// Pickup or Delivery Code
		/// Code specifying whether pickup or delivery charges are to be allocated to another carrier; defines how much freight charges are to be allocated to the carrier indicated in the carrier detail segments.
		/// </summary>
		public string PickupOrDeliveryCode{get;set;}

		/// <summary>
		/// Writes the tag and then the three elements in order. Null values are still added, so the
		/// positions stay fixed.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SMD");
w.Values.Add(ServiceLevelCode);
w.Values.Add(ShipmentMethodOfPayment);
w.Values.Add(PickupOrDeliveryCode);

			// Emits the buffered values after all three have been added.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by position from 0 to 2. Missing elements leave the prior values as they were.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         ServiceLevelCode = base.GetValue(element);
                         break;
                     case 1:
                         ShipmentMethodOfPayment = base.GetValue(element);
                         break;
                     case 2:
                         PickupOrDeliveryCode = base.GetValue(element);
                         break;
                     // Anything after index 2 is ignored.
                     default:
                         break;
                 }
             }
		}
	}
}
