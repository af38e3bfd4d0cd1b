namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Station Reference
	/// </summary>
	public class SMR : DocumentSegment
	{
		/// <summary>
		/// The constructor only sets the tag. The four elements start as null.
		/// </summary>
		public SMR()
		{
			base.Name = "SMR";
		}

		/// <summary>
		/// Location Qualifier
		/// Code identifying the type of location
		/// </summary>
		public string LocationQualifier{get;set;}
		/// <summary>
		/// Standard Point Location Code
		/// Code identifying a location, facility or installation
		/// </summary>
		public string StandardPointLocationCode{get;set;}
		/// <summary>
		/// City Name
		/// Free-form text for city name
		/// </summary>
		public string CityName{get;set;}
		/// <summary>
		/// State or Province Code
		/// Code identifying name of state or province
		/// </summary>
		public string StateOrProvinceCode{get;set;}

		/// <summary>
		/// Writes the tag and then four elements in order. Null values are still added, so the
		/// positions stay fixed.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SMR");
w.Values.Add(LocationQualifier);
w.Values.Add(StandardPointLocationCode);
w.Values.Add(CityName);
w.Values.Add(StateOrProvinceCode);

			// Emits the buffered values after all four have been added.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by position from 0 to 3. Missing elements leave the earlier values in place.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         LocationQualifier = base.GetValue(element);
                         break;
                     case 1:
                         StandardPointLocationCode = base.GetValue(element);
                         break;
                     case 2:
                         CityName = base.GetValue(element);
                         break;
                     case 3:
                         StateOrProvinceCode = base.GetValue(element);
                         break;
                     // Elements past index 3 are ignored.
                     default:
                         break;
                 }
             }
		}
	}
}
