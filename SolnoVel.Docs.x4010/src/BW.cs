namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Beginning Segment for Warehouse Shipment Advice (BW)
	/// To identify the sender of a warehouse shipment advice and the associated shipment information.
	/// </summary>
	public class BW : DocumentSegment
	{
		public BW() { Name = "BW"; }

		/// <summary>
		/// Origin EDI Carrier Code
		/// O
		/// 2/4
		/// </summary>
		public string OriginEDICarrierCode { get; set; }

		/// <summary>
		/// Shipment Identification Number
		/// O
		/// 1/30
		/// </summary>
		public string ShipmentIdentificationNumber { get; set; }

		/// <summary>
		/// Weight Unit Code
		/// O
		/// 1/1
		/// </summary>
		public string WeightUnitCode { get; set; }

		/// <summary>
		/// Three elements after the tag; order matches Load's indices.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// The two-letter tag comes first, so OriginEDICarrierCode is element 0.
			w.Values.Add("BW");
			w.Values.Add(OriginEDICarrierCode);
			w.Values.Add(ShipmentIdentificationNumber);
			w.Values.Add(WeightUnitCode);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Positional load; extra elements beyond index 2 are ignored, and missing ones leave
		/// values unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				switch(i)
				{
					case 0:
						OriginEDICarrierCode = base.GetValue(el);
						break;
					case 1:
						ShipmentIdentificationNumber = base.GetValue(el);
						break;
					case 2:
						WeightUnitCode = base.GetValue(el);
						break;
				}
			}
		}

	}
}
