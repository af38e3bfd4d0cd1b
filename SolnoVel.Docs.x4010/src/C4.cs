namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Settlement Information (C4)
	/// Identifies settlement information about monetary amount that will be exchanged between the sender and receiver of an electronic funds transfer.
	/// </summary>
	public class C4 : DocumentSegment
	{
		public C4() { Name = "C4"; }

		/// <summary>
		/// Currency Code
		/// MR
		/// 3/3
		/// </summary>
		public string CurrencyCode { get; set; }

		/// <summary>
		/// Net Amount Due
		/// MR
		/// 1/10
		/// </summary>
		public string NetAmountDue { get; set; }

		/// <summary>
		/// Two elements after the tag, in Load's order.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; CurrencyCode reads back at index 0 and NetAmountDue at 1.
			w.Values.Add("C4");
			w.Values.Add(CurrencyCode);
			w.Values.Add(NetAmountDue);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Elements past index 1 are ignored; a missing element leaves its property unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				switch(i)
				{
					case 0:
						CurrencyCode = base.GetValue(el);
						break;
					case 1:
						NetAmountDue = base.GetValue(el);
						break;
				}
			}
		}

	}
}
