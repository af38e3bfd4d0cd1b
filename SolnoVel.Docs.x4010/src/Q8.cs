
/*
 * Keeps a Q8 segment's ten values as strings and maps them by position in both directions. Load
 * reads elements 0 to 9 into LadingExceptionCode through Description. Write appends the "Q8" tag,
 * then those ten properties in the same order, and ends with WriteToBuffer. Values pass through
 * unchanged.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	///  Lading Description Details (LTL)
	///  Pos: 010 Max: 1
	///  Detail/Summary
	/// </summary>
	public class Q8 : DocumentSegment
	{
		public Q8()
		{
			Name = "Q8";
		}
		/// <summary>
		/// Use code to identify item on which shipment exception occurred; report such exception.
		/// </summary>
		public string LadingExceptionCode
		{
			get;
			set;
		}
		public string PackagingFormCode
		{
			get;
			set;
		}
		public string LadingQuantity
		{
			get;
			set;
		}
		public string ProductServiceIDQualifier
		{
			get;
			set;
		}
		public string ProductServiceID
		{
			get;
			set;
		}
		public string LadingDescription
		{
			get;
			set;
		}
		public string DamageReasonCode
		{
			get;
			set;
		}
		public string ActionCode
		{
			get;
			set;
		}
		public string ReferenceIdentification
		{
			get;
			set;
		}
		public string Description
		{
			get;
			set;
		}

		/// <summary>
		/// Null properties are still added, so Description stays the tenth value after the tag.
		/// Reordering these Adds without matching Load would swap fields on a round trip.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("Q8");
			w.Values.Add(LadingExceptionCode);
			w.Values.Add(PackagingFormCode);
			w.Values.Add(LadingQuantity);
			w.Values.Add(ProductServiceIDQualifier);
			w.Values.Add(ProductServiceID);
			w.Values.Add(LadingDescription);
			w.Values.Add(DamageReasonCode);
			w.Values.Add(ActionCode);
			w.Values.Add(ReferenceIdentification);
			w.Values.Add(Description);

			WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			// Elements past index 9 are ignored, and properties past the supplied count keep their
			// earlier values; two elements set only LadingExceptionCode and PackagingFormCode.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						LadingExceptionCode = GetValue(element);
						break;
					case 1:
						PackagingFormCode = GetValue(element);
						break;
					case 2:
						LadingQuantity = GetValue(element);
						break;
					case 3:
						ProductServiceIDQualifier = GetValue(element);
						break;
					case 4:
						ProductServiceID = GetValue(element);
						break;
					case 5:
						LadingDescription = GetValue(element);
						break;
					case 6:
						DamageReasonCode = GetValue(element);
						break;
					case 7:
						ActionCode = GetValue(element);
						break;
					case 8:
						ReferenceIdentification = GetValue(element);
						break;
					case 9:
						Description = GetValue(element);
						break;
				}
			}
		}
	}
}
