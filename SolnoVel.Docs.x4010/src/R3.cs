
/*
 * Represents an R3 segment as twelve string properties and moves them by position between a parsed
 * segment and the writer. Load assigns element 0 to StandardCarrierAlphaCode through element 11 to
 * ServiceLevelCode2. Write appends the "R3" tag, then the same twelve properties in matching
 * order, and calls WriteToBuffer last. Amount and Date stay as unparsed text.
 */
namespace SolnoVel.Docs.x4010
{
	public class R3 : DocumentSegment
	{
		public R3()
		{
			Name = "R3";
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
		public string TransportationMethodTypeCode
		{
			get;
			set;
		}
		public string StandardPointLocationCode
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
		public string Amount
		{
			get;
			set;
		}
		public string FreeformDescription
		{
			get;
			set;
		}
		/// <summary>
		/// Three service level codes occupy the last three slots, indexes 9 to 11, and are
		/// distinguished only by their position.
		/// </summary>
		public string ServiceLevelCode
		{
			get;
			set;
		}
		public string ServiceLevelCode1
		{
			get;
			set;
		}
		public string ServiceLevelCode2
		{
			get;
			set;
		}

		/// <summary>
		/// Null properties are still added, so the service level codes remain the last three values
		/// after the tag.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("R3");
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(RoutingSequenceCode);
			w.Values.Add(CityName);
			w.Values.Add(TransportationMethodTypeCode);
			w.Values.Add(StandardPointLocationCode);
			w.Values.Add(InvoiceNumber);
			w.Values.Add(Date);
			w.Values.Add(Amount);
			w.Values.Add(FreeformDescription);
			w.Values.Add(ServiceLevelCode);
			w.Values.Add(ServiceLevelCode1);
			w.Values.Add(ServiceLevelCode2);

			WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			// Elements beyond index 11 are dropped. With 8 elements, properties up to Amount are
			// set, and FreeformDescription and the three service level codes keep their prior
			// values.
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
						TransportationMethodTypeCode = GetValue(element);
						break;
					case 4:
						StandardPointLocationCode = GetValue(element);
						break;
					case 5:
						InvoiceNumber = GetValue(element);
						break;
					case 6:
						Date = GetValue(element);
						break;
					case 7:
						Amount = GetValue(element);
						break;
					case 8:
						FreeformDescription = GetValue(element);
						break;
					case 9:
						ServiceLevelCode = GetValue(element);
						break;
					case 10:
						ServiceLevelCode1 = GetValue(element);
						break;
					case 11:
						ServiceLevelCode2 = GetValue(element);
						break;
				}
			}
		}
	}
}
