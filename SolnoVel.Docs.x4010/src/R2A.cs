
/*
 * Represents an R2A segment as ten string properties and maps them by position in both directions.
 * Load takes element 0 as RoutingSequenceCode through element 9 as EntityIdentifierCode. Write
 * appends the "R2A" tag and the same ten properties before calling WriteToBuffer. No values are
 * checked or converted.
 */
namespace SolnoVel.Docs.x4010
{
	public class R2A : DocumentSegment
	{
		public R2A()
		{
			Name = "R2A";
		}
		public string RoutingSequenceCode
		{
			get;
			set;
		}
		public string Preference
		{
			get;
			set;
		}
		public string TransportationMethodTypeCode
		{
			get;
			set;
		}
		public string StandardCarrierAlphaCode
		{
			get;
			set;
		}
		public string LocationQualifier
		{
			get;
			set;
		}
		public string LocationIdentifier
		{
			get;
			set;
		}
		public string TypeOfServiceCode
		{
			get;
			set;
		}
		public string RouteCode
		{
			get;
			set;
		}
		public string RouteDescription
		{
			get;
			set;
		}
		public string EntityIdentifierCode
		{
			get;
			set;
		}

		/// <summary>
		/// The Add order is the positional layout Load relies on; LocationQualifier and
		/// LocationIdentifier sit at indexes 4 and 5 in both methods.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("R2A");
			w.Values.Add(RoutingSequenceCode);
			w.Values.Add(Preference);
			w.Values.Add(TransportationMethodTypeCode);
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(LocationQualifier);
			w.Values.Add(LocationIdentifier);
			w.Values.Add(TypeOfServiceCode);
			w.Values.Add(RouteCode);
			w.Values.Add(RouteDescription);
			w.Values.Add(EntityIdentifierCode);

			WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			// Elements past index 9 are ignored, and properties with no matching element keep
			// their current values.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						RoutingSequenceCode = GetValue(element);
						break;
					case 1:
						Preference = GetValue(element);
						break;
					case 2:
						TransportationMethodTypeCode = GetValue(element);
						break;
					case 3:
						StandardCarrierAlphaCode = GetValue(element);
						break;
					case 4:
						LocationQualifier = GetValue(element);
						break;
					case 5:
						LocationIdentifier = GetValue(element);
						break;
					case 6:
						TypeOfServiceCode = GetValue(element);
						break;
					case 7:
						RouteCode = GetValue(element);
						break;
					case 8:
						RouteDescription = GetValue(element);
						break;
					case 9:
						EntityIdentifierCode = GetValue(element);
						break;
				}
			}
		}
	}
}
