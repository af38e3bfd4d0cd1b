namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Hazardous Details (C8)
	/// To indicate whether each listed item is hazardous or not.
	/// </summary>
	public class C8 : DocumentSegment
	{
		public C8() { Name = "C8"; }

		/// <summary>
		/// Lading Line Item Number
		/// MR
		/// 1/10
		/// </summary>
		public string LadingLineItemNumber { get; set; }

		/// <summary>
		/// Certification Clause Code
		/// O
		/// 2/3
		/// </summary>
		public string CertificationClauseCode { get; set; }

		/// <summary>
		/// Certification Clause Text
		/// O
		/// 4/70
		/// </summary>
		public string CertificationClauseText { get; set; }

		/// <summary>
		/// Shippers Export Declaration Requirements Code
		/// O
		/// 1/5
		/// </summary>
		public string ShippersExportDeclarationRequirements { get; set; }

		/// <summary>
		/// Four elements after the tag, matched by position in Load.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			// Tag first; LadingLineItemNumber becomes element 0.
			w.Values.Add("C8");
			w.Values.Add(LadingLineItemNumber);
			w.Values.Add(CertificationClauseCode);
			w.Values.Add(CertificationClauseText);
			w.Values.Add(ShippersExportDeclarationRequirements);

			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Positional load; indices past 3 are ignored and missing elements keep prior values.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				var el = segment.Elements[i];
				// Case numbers mirror Write order minus the tag.
				switch(i)
				{
					case 0:
						LadingLineItemNumber = base.GetValue(el);
						break;
					case 1:
						CertificationClauseCode = base.GetValue(el);
						break;
					case 2:
						CertificationClauseText = base.GetValue(el);
						break;
					case 3:
						ShippersExportDeclarationRequirements = base.GetValue(el);
						break;
				}
			}
		}

	}
}
