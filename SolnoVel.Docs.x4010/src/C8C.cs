namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Continued Material (C8C)
	/// To continue the Certification Clause Text Section from the C8 segment.
	/// </summary>
	public class C8C : DocumentSegment
	{
		public C8C() { Name = "C8C"; }

		/// <summary>
		/// Certification Clause Text
		/// O
		/// 4/70
		/// </summary>
		public string CertificationClauseText { get; set; }

		/// <summary>
		/// Certification Clause Text
		/// O
		/// 4/70
		/// </summary>
		public string CertificationClauseText1 { get; set; }

		/// <summary>
		/// Certification Clause Text
		/// O
		/// 4/70
		/// </summary>
		public string CertificationClauseText2 { get; set; }

		/// <summary>
		/// Three text elements after the tag, identical in meaning and distinguished only by
		/// position, so their order here and in Load must agree.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; CertificationClauseText is element 0.
			w.Values.Add("C8C");
			w.Values.Add(CertificationClauseText);
			w.Values.Add(CertificationClauseText1);
			w.Values.Add(CertificationClauseText2);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Positional load; elements past index 2 are dropped and a shorter segment leaves later
		/// properties unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				switch(i)
				{
					case 0:
						CertificationClauseText = base.GetValue(el);
						break;
					case 1:
						CertificationClauseText1 = base.GetValue(el);
						break;
					case 2:
						CertificationClauseText2 = base.GetValue(el);
						break;
				}
			}
		}

	}
}
