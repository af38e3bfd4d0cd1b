
/*
 * Holds an R1 segment's thirteen values as strings: two carrier alpha codes followed by
 * alternating airport and air carrier codes. Load assigns the values by element index. Write
 * appends the "R1" tag and then the same properties in the same order, calling WriteToBuffer last.
 */
namespace SolnoVel.Docs.x4010
{
	public class R1 : DocumentSegment
	{
		public R1()
		{
			Name = "R1";
		}
		public string StandardCarrierAlphaCode
		{
			get;
			set;
		}
		public string StandardCarrierAlphaCode1
		{
			get;
			set;
		}
		/// <summary>
		/// From here the layout alternates airport and carrier: AirportCode is index 2,
		/// AirCarrierCode 3, AirportCode1 4, and so on up to AirportCode5 at 12, which has no
		/// carrier after it.
		/// </summary>
		public string AirportCode
		{
			get;
			set;
		}
		public string AirCarrierCode
		{
			get;
			set;
		}
		public string AirportCode1
		{
			get;
			set;
		}
		public string AirCarrierCode1
		{
			get;
			set;
		}
		public string AirportCode2
		{
			get;
			set;
		}
		public string AirCarrierCode2
		{
			get;
			set;
		}
		public string AirportCode3
		{
			get;
			set;
		}
		public string AirCarrierCode3
		{
			get;
			set;
		}
		public string AirportCode4
		{
			get;
			set;
		}
		public string AirCarrierCode4
		{
			get;
			set;
		}
		public string AirportCode5
		{
			get;
			set;
		}

		/// <summary>
		/// Thirteen values follow the tag, and a null one still takes its slot so later codes do
		/// not shift.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("R1");
			w.Values.Add(StandardCarrierAlphaCode);
			w.Values.Add(StandardCarrierAlphaCode1);
			w.Values.Add(AirportCode);
			w.Values.Add(AirCarrierCode);
			w.Values.Add(AirportCode1);
			w.Values.Add(AirCarrierCode1);
			w.Values.Add(AirportCode2);
			w.Values.Add(AirCarrierCode2);
			w.Values.Add(AirportCode3);
			w.Values.Add(AirCarrierCode3);
			w.Values.Add(AirportCode4);
			w.Values.Add(AirCarrierCode4);
			w.Values.Add(AirportCode5);


			WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			// Extra elements past index 12 are dropped, and unassigned properties keep their prior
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
						StandardCarrierAlphaCode1 = GetValue(element);
						break;
					case 2:
						AirportCode = GetValue(element);
						break;
					case 3:
						AirCarrierCode = GetValue(element);
						break;
					case 4:
						AirportCode1 = GetValue(element);
						break;
					case 5:
						AirCarrierCode1 = GetValue(element);
						break;
					case 6:
						AirportCode2 = GetValue(element);
						break;
					case 7:
						AirCarrierCode2 = GetValue(element);
						break;
					case 8:
						AirportCode3 = GetValue(element);
						break;
					case 9:
						AirCarrierCode3 = GetValue(element);
						break;
					case 10:
						AirportCode4 = GetValue(element);
						break;
					case 11:
						AirCarrierCode4 = GetValue(element);
						break;
					case 12:
						AirportCode5 = GetValue(element);
						break;
				}
			}
		}
	}
}
