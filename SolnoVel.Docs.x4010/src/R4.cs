
/*
 * Holds an R4 segment's eight values as strings and maps them by position in both directions. Load
 * assigns element 0 to PortOrTerminalFunctionCode through element 7 to StateOrProvinceCode. Write
 * appends the "R4" tag and the same eight properties in the same order before calling
 * WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
	public class R4 : DocumentSegment
	{
		public R4()
		{
			Name = "R4";
		}
		public string PortOrTerminalFunctionCode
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
		public string PortName
		{
			get;
			set;
		}
		public string CountryCode
		{
			get;
			set;
		}
		public string TerminalName
		{
			get;
			set;
		}
		public string PierNumber
		{
			get;
			set;
		}
		public string StateOrProvinceCode
		{
			get;
			set;
		}

		/// <summary>
		/// Every property is added even when null, keeping StateOrProvinceCode as the eighth value
		/// after the tag.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("R4");
			w.Values.Add(PortOrTerminalFunctionCode);
			w.Values.Add(LocationQualifier);
			w.Values.Add(LocationIdentifier);
			w.Values.Add(PortName);
			w.Values.Add(CountryCode);
			w.Values.Add(TerminalName);
			w.Values.Add(PierNumber);
			w.Values.Add(StateOrProvinceCode);

			WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			// Elements past index 7 are ignored, and properties without a matching element keep
			// their current values.
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						PortOrTerminalFunctionCode = GetValue(element);
						break;
					case 1:
						LocationQualifier = GetValue(element);
						break;
					case 2:
						LocationIdentifier = GetValue(element);
						break;
					case 3:
						PortName = GetValue(element);
						break;
					case 4:
						CountryCode = GetValue(element);
						break;
					case 5:
						TerminalName = GetValue(element);
						break;
					case 6:
						PierNumber = GetValue(element);
						break;
					case 7:
						StateOrProvinceCode = GetValue(element);
						break;
				}
			}
		}
	}
}
