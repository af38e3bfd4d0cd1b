namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Begin Train Shipment (BTS)
	/// To transmit the data required in a Train Consist, Car Notice, Car Hire Settlement
	/// </summary>
	public class BTS : DocumentSegment
	{
		public BTS() { Name = "BTS"; }

		/// <summary>
		/// Interchange Train Identification
		/// </summary>
		public string InterchangeTrainIdentification { get; set; }

		/// <summary>
		/// Total Equipment
		/// MR
		/// 7
		/// </summary>
		public string TotalEquipment { get; set; }

		/// <summary>
		/// Equipment Status Code
		/// O
		/// 2/2
		/// </summary>
		public string EquipmentStatusCode { get; set; }

		/// <summary>
		/// Total Equipment
		/// O
		/// 7
		/// </summary>
		public string TotalEquipment1 { get; set; }

		/// <summary>
		/// Equipment Status Code
		/// O
		/// 2/2
		/// </summary>
		public string EquipmentStatusCode1 { get; set; }

		/// <summary>
		/// Weight
		/// O
		/// 1/7
		/// </summary>
		public string Weight { get; set; }

		/// <summary>
		/// Length
		/// O
		/// 1/6
		/// </summary>
		public string Length { get; set; }

		/// <summary>
		/// Horsepower
		/// O
		/// 2/8
		/// </summary>
		public string Horsepower { get; set; }

		/// <summary>
		/// Standard Carrier Alpha Code
		/// MR
		/// 2/4
		/// </summary>
		public string StandardCarrierAlphaCode { get; set; }

		/// <summary>
		/// Transaction Set Purpose Code
		/// MR
		/// 2/2
		/// </summary>
		public string TransactionSetPurposeCode { get; set; }

		/// <summary>
		/// Service Level Code
		/// O
		/// 2/2
		/// </summary>
		public string ServiceLevelCode { get; set; }

		/// <summary>
		/// Yes/No Condition or Response Code
		/// O
		/// 1/1
		/// </summary>
		public string YesNoConditionOrResponseCode { get; set; }

		/// <summary>
		/// Write emits the segment tag followed by every element in declaration order, so the
		/// position of each property in this list is its element number on the wire and must match
		/// the case index used in Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			// The base call runs before any value is added; its effect on the buffer is defined in
			// DocumentSegment.
			base.Write(w);

			// The tag goes first, which is why Load's index 0 maps to the first element rather
			// than to the tag.
			w.Values.Add("BTS");
			// Null or empty properties are still added so later elements keep their positions.
			w.Values.Add(InterchangeTrainIdentification);
			w.Values.Add(TotalEquipment);
			w.Values.Add(EquipmentStatusCode);
			w.Values.Add(TotalEquipment1);
			w.Values.Add(EquipmentStatusCode1);
			w.Values.Add(Weight);
			w.Values.Add(Length);
			w.Values.Add(Horsepower);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(TransactionSetPurposeCode);
			w.Values.Add(ServiceLevelCode);
			w.Values.Add(YesNoConditionOrResponseCode);

			// WriteToBuffer receives the full value list only after every element is added, so a
			// value added after this call would not be part of this segment.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Load maps parsed elements to properties by position only; index 0 is the first element
		/// after the tag. Elements beyond index 11 are ignored, and properties with no matching
		/// element keep their current values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// The case numbers are one less than the Write position of each property, because
				// Write adds the tag first.
				switch(i)
				{
					case 0:
						InterchangeTrainIdentification = base.GetValue(el);
						break;
					case 1:
						TotalEquipment = base.GetValue(el);
						break;
					case 2:
						EquipmentStatusCode = base.GetValue(el);
						break;
					case 3:
						TotalEquipment1 = base.GetValue(el);
						break;
					case 4:
						EquipmentStatusCode1 = base.GetValue(el);
						break;
					case 5:
						Weight = base.GetValue(el);
						break;
					case 6:
						Length = base.GetValue(el);
						break;
					case 7:
						Horsepower = base.GetValue(el);
						break;
					case 8:
						StandardCarrierAlphaCode = base.GetValue(el);
						break;
					case 9:
						TransactionSetPurposeCode = base.GetValue(el);
						break;
					case 10:
						ServiceLevelCode = base.GetValue(el);
						break;
					case 11:
						YesNoConditionOrResponseCode = base.GetValue(el);
						break;
				}
			}
		}

	}
}
