
/*
 * Carries an R2 segment's thirteen values, from StandardCarrierAlphaCode through RouteDescription,
 * as strings and moves them by position between a parsed segment and the writer. Load reads the
 * element at each index into the property at the same position. Write appends the "R2" tag, then
 * the same properties in matching order, then calls WriteToBuffer. Date and InvoiceNumber are
 * neither parsed nor checked.
 */
namespace SolnoVel.Docs.x4010
{
	public class R2 : DocumentSegment
	{
		public R2()
		{
			Name = "R2";
		}
		public string StandardCarrierAlphaCode
		{
			get;
			set;
		}
		public string RoutingSequenceCode
		{
			get;
			set;
		}
		public string CityName
		{
			get;
			set;
		}
		public string StandardPointLocationCode
		{
			get;
			set;
		}
		public string IntermodalServiceCode
		{
			get;
			set;
		}
		public string TransportationMethodTypeCode
		{
			get;
			set;
		}
		public string IntermediateSwitchCarrier
		{
			get;
			set;
		}
		/// <summary>
		/// Second switch carrier; it follows IntermediateSwitchCarrier at index 7, so the two are
		/// told apart only by position.
		/// </summary>
		public string IntermediateSwitchCarrier1
		{
			get;
			set;
		}
		public string InvoiceNumber
		{
			get;
			set;
		}
		public string Date
		{
			get;
			set;
		}
		public string FreeformDescription
		{
			get;
			set;
		}
		public string TypeOfServiceCode
		{
			get;
			set;
		}
		public string RouteDescription
		{
			get;
			set;
		}

		/// <summary>
		/// Every property is added, null or not, which keeps RouteDescription as the thirteenth
		/// value after the tag.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("R2");
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(RoutingSequenceCode);
			w.Values.Add(CityName);
			w.Values.Add(StandardPointLocationCode);
			w.Values.Add(IntermodalServiceCode);
			w.Values.Add(TransportationMethodTypeCode);
			w.Values.Add(IntermediateSwitchCarrier);
			w.Values.Add(IntermediateSwitchCarrier1);
			w.Values.Add(InvoiceNumber);
			w.Values.Add(Date);
			w.Values.Add(FreeformDescription);
			w.Values.Add(TypeOfServiceCode);
			w.Values.Add(RouteDescription);

			WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			// Elements beyond index 12 are ignored. A segment with 10 elements fills properties up
			// to Date and leaves FreeformDescription, TypeOfServiceCode and RouteDescription
			// unchanged.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						StandardCarrierAlphaCode = GetValue(element);
						break;
					case 1:
						RoutingSequenceCode = GetValue(element);
						break;
					case 2:
						CityName = GetValue(element);
						break;
					case 3:
						StandardPointLocationCode = GetValue(element);
						break;
					case 4:
						IntermodalServiceCode = GetValue(element);
						break;
					case 5:
						TransportationMethodTypeCode = GetValue(element);
						break;
					case 6:
						IntermediateSwitchCarrier = GetValue(element);
						break;
					case 7:
						IntermediateSwitchCarrier1 = GetValue(element);
						break;
					case 8:
						InvoiceNumber = GetValue(element);
						break;
					case 9:
						Date = GetValue(element);
						break;
					case 10:
						FreeformDescription = GetValue(element);
						break;
					case 11:
						TypeOfServiceCode = GetValue(element);
						break;
					case 12:
						RouteDescription = GetValue(element);
						break;
				}
			}
		}
	}
}
