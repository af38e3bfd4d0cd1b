namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Bank Account Information (C2)
	/// To specify banking information such as computerized check or electronic funds transfer account numbers. (Identical to ANSI X12 standard).
	/// </summary>
	public class C2 : DocumentSegment
	{
		public C2() { Name = "C2"; }

		/// <summary>
		/// Bank Client Code
		/// O
		/// 2/4
		/// </summary>
		public string BankClientCode { get; set; }

		/// <summary>
		/// Identification Code Qualifier
		/// O
		/// 2/2
		/// </summary>
		public string IdentificationCodeQualifier { get; set; }

		/// <summary>
		/// Identification Code
		/// O
		/// 2/15
		/// </summary>
		public string IdentificationCode { get; set; }

		/// <summary>
		/// Client Bank Number
		/// O
		/// 2/20
		/// </summary>
		public string ClientBankNumber { get; set; }

		/// <summary>
		/// Bank Account Number
		/// O
		/// 1/35
		/// </summary>
		public string BankAccountNumber { get; set; }

		/// <summary>
		/// Payment Method Code
		/// O
		/// 2/2
		/// </summary>
		public string PaymentMethodCode { get; set; }

		/// <summary>
		/// Date
		/// O
		/// 6/6
		/// </summary>
		public string Date { get; set; }

		/// <summary>
		/// Seven elements after the tag, read back in the same order by Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; BankClientCode is element 0.
			w.Values.Add("C2");
			w.Values.Add(BankClientCode);
			// The qualifier directly precedes its identification code.
			w.Values.Add(IdentificationCodeQualifier);
			w.Values.Add(IdentificationCode);
			w.Values.Add(ClientBankNumber);
			w.Values.Add(BankAccountNumber);
			w.Values.Add(PaymentMethodCode);
			w.Values.Add(Date);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Positional load; elements past index 6 are dropped, missing ones leave properties as
		/// they were.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// Case numbers track Write positions after the tag.
				switch(i)
				{
					case 0:
						BankClientCode = base.GetValue(el);
						break;
					case 1:
						IdentificationCodeQualifier = base.GetValue(el);
						break;
					case 2:
						IdentificationCode = base.GetValue(el);
						break;
					case 3:
						ClientBankNumber = base.GetValue(el);
						break;
					case 4:
						BankAccountNumber = base.GetValue(el);
						break;
					case 5:
						PaymentMethodCode = base.GetValue(el);
						break;
					case 6:
						Date = base.GetValue(el);
						break;
				}
			}
		}

	}
}
