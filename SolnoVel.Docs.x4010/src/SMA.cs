using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Station Address
	/// </summary>
	public class SMA : DocumentSegment
	{
		/// <summary>
		/// The constructor only sets the tag. The five address elements start as null.
		/// </summary>
		public SMA()
		{
			base.Name = "SMA";
		}

		/// <summary>
		/// Address Type Code
		/// Code indicating the type of address of firm in block 19.
		/// </summary>
		public string AddressTypeCode{get;set;}
		/// <summary>
		/// Address Information
		/// Free-form address information of firm in block 19.
		/// </summary>
		public string AddressInformation{get;set;}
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
		/// Postal Code
		/// Code defining international postal zone code excluding punctuation and blanks (zip code for United States)
		/// </summary>
		public string PostalCode{get;set;}

		/// <summary>
		/// Writes the tag and then the five address elements in order. Null values are still added,
		/// so the positions stay fixed.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SMA");
w.Values.Add(AddressTypeCode);
w.Values.Add(AddressInformation);
w.Values.Add(CityName);
w.Values.Add(StateOrProvinceCode);
// The postal code is written as stored. Punctuation and blanks are not removed here.
w.Values.Add(PostalCode);

			// Emits the buffered values after all five have been added.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by position from 0 to 4. Missing elements leave earlier values in place.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         AddressTypeCode = base.GetValue(element);
                         break;
                     case 1:
                         AddressInformation = base.GetValue(element);
                         break;
                     case 2:
                         CityName = base.GetValue(element);
                         break;
                     case 3:
                         StateOrProvinceCode = base.GetValue(element);
                         break;
                     case 4:
                         PostalCode = base.GetValue(element);
                         break;
                     // Extra elements are ignored.
                     default:
                         break;
                 }
             }
		}
	}
}
