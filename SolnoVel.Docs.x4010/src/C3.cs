namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Currency Information (C3)
	/// To specify the type of electronic funds transfer draft currency.
	/// </summary>
	public class C3 : DocumentSegment
	{
		public C3() { Name = "C3"; }

		/// <summary>
		/// Currency Code
		/// MR
		/// 3/3
		/// </summary>
		public string CurrencyCode { get; set; }

		/// <summary>
		/// Exchange Rate
		/// O
		/// 1/10
		/// </summary>
		public string ExchangeRate { get; set; }

		/// <summary>
		/// Currency Code
		/// O
		/// 3/3
		/// </summary>
		public string CurrencyCode1 { get; set; }

		/// <summary>
		/// Currency Code
		/// O
		/// 3/3
		/// </summary>
		public string CurrencyCode2 { get; set; }

		/// <summary>
		/// Four elements after the tag. Three currency codes are distinguished only by position, so
		/// their order here and in Load must agree.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; CurrencyCode is element 0.
			w.Values.Add("C3");
			w.Values.Add(CurrencyCode);
			w.Values.Add(ExchangeRate);
			w.Values.Add(CurrencyCode1);
			w.Values.Add(CurrencyCode2);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Positional load; indices past 3 are ignored. CurrencyCode1 and CurrencyCode2 are told
		/// apart only by index.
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
						ExchangeRate = base.GetValue(el);
						break;
					case 2:
						CurrencyCode1 = base.GetValue(el);
						break;
					case 3:
						CurrencyCode2 = base.GetValue(el);
						break;
				}
			}
		}

	}
}
