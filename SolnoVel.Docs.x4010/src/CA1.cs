namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Reference Number (CA1)
	/// To specify the rate request code (ID).
	/// </summary>
	public class CA1 : DocumentSegment
	{
		public CA1() { Name = "CA1"; }

		/// <summary>
		/// Rate Request ID
		/// O
		/// 1/30
		/// </summary>
		public string RateRequestID { get; set; }

		/// <summary>
		/// Rate Response Suffix
		/// O
		/// 1/5
		/// </summary>
		public string RateResponseSuffix { get; set; }

		/// <summary>
		/// Two elements after the tag, in Load's order.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; RateRequestID is element 0.
			w.Values.Add("CA1");
			w.Values.Add(RateRequestID);
			w.Values.Add(RateResponseSuffix);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Elements past index 1 are ignored; absent ones leave properties as they were.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				switch(i)
				{
					case 0:
						RateRequestID = base.GetValue(el);
						break;
					case 1:
						RateResponseSuffix = base.GetValue(el);
						break;
				}
			}
		}

	}
}
