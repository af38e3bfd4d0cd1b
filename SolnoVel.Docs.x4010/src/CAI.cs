namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Credit Adjustment Information for Motor Carriers (CAI)
	/// To transmit additional information about a charge or credit.
	/// </summary>
	public class CAI : DocumentSegment
	{
		/// <summary>
		/// Name1 and Name2 are used for the name elements; a property called Name would collide
		/// with the segment Name set here to the tag.
		/// </summary>
		public CAI() { Name = "CAI"; }

		/// <summary>
		/// Public Record or Obligation Code
		/// MR
		/// 1/2
		/// </summary>
		public string PublicRecordOrObligationCode { get; set; }

		/// <summary>
		/// Name
		/// X
		/// 1/35
		/// </summary>
		public string Name1 { get; set; }

		/// <summary>
		/// Name
		/// OT
		/// 1/35
		/// </summary>
		public string Name2 { get; set; }

		/// <summary>
		/// Amount Qualifier Code
		/// MR
		/// 1/3
		/// </summary>
		public string AmountQualifierCode { get; set; }

		/// <summary>
		/// Monetary Amount
		/// O
		/// 1/18
		/// </summary>
		public string MonetaryAmount { get; set; }

		/// <summary>
		/// Rate/Value Qualifier
		/// O
		/// 2/3
		/// </summary>
		public string RateValueQualifier { get; set; }

		/// <summary>
		/// Reference Identification
		/// O
		/// 1/30
		/// </summary>
		public string ReferenceIdentification { get; set; }

		/// <summary>
		/// Seven elements after the tag, read back in this order by Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; PublicRecordOrObligationCode is element 0.
			w.Values.Add("CAI");
			w.Values.Add(PublicRecordOrObligationCode);
			// Name1 and Name2 are written as separate positional elements, not taken from the
			// segment's Name.
			w.Values.Add(Name1);
			w.Values.Add(Name2);
			w.Values.Add(AmountQualifierCode);
			w.Values.Add(MonetaryAmount);
			w.Values.Add(RateValueQualifier);
			w.Values.Add(ReferenceIdentification);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Positional load; elements past index 6 are ignored, missing ones leave properties
		/// unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// Cases follow Write order minus the tag.
				switch(i)
				{
					case 0:
						PublicRecordOrObligationCode = base.GetValue(el);
						break;
					case 1:
						Name1 = base.GetValue(el);
						break;
					case 2:
						Name2 = base.GetValue(el);
						break;
					case 3:
						AmountQualifierCode = base.GetValue(el);
						break;
					case 4:
						MonetaryAmount = base.GetValue(el);
						break;
					case 5:
						RateValueQualifier = base.GetValue(el);
						break;
					case 6:
						ReferenceIdentification = base.GetValue(el);
						break;
				}
			}
		}

	}
}
