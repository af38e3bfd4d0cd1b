using System;

namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// Station Business Unit Request
	/// </summary>
	public class SMB : DocumentSegment
	{
		/// <summary>
		/// The constructor only sets the tag. All nine elements start as null.
		/// </summary>
		public SMB()
		{
			base.Name = "SMB";
		}

		/// <summary>
		/// Transaction Set Purpose Code
		/// Code identifying purpose of transaction set
		/// </summary>
		public string TransactionSetPurposeCode{get;set;}
		/// <summary>
		/// Standard Point Location Code
		/// Code identifying a location, facility or installation
		/// </summary>
		public string StationTypeCode{get;set;}
		/// <summary>
		/// Standard Point Location Code
		/// Code identifying a location, facility or installation
		/// </summary>
		public string StandardPointLocationCode{get;set;}
		/// <summary>
		/// Station Type Code
		/// Code identifying the type of station (office, yard, etc.)
		/// </summary>
		public string StationTypeCode1{get;set;}
		/// <summary>
		/// Standard Point Location Code
		/// Code identifying a location, facility or installation
		/// </summary>
		public string StationTypeCode2{get;set;}
		/// <summary>
		/// Station Type Code
		/// Code identifying the type of station (office, yard, etc.)
		/// </summary>
		public string StationTypeCode3{get;set;}
		/// <summary>
		/// Yes/No Condition or Response Code
		/// Code indicating a Yes or No condition or response
		/// </summary>
		public string YesNoConditionOrResponseCode{get;set;}
		/// <summary>
		/// Rule 260 Junction Code
		/// Code indicating operating jurisdiction
		/// </summary>
		public string Rule260JunctionCode{get;set;}
		/// <summary>
		/// Station Type Code
		/// Code identifying the type of station (office, yard, etc.)
		/// </summary>
		public string StationTypeCode4{get;set;}

		/// <summary>
		/// Writes the tag and then nine elements. Several properties share similar names and
		/// descriptions, so the position alone decides which element each one fills.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("SMB");
w.Values.Add(TransactionSetPurposeCode);
// Position 2 is written from StationTypeCode, even though its description calls it a standard
// point location code. Keep it in this slot to match Load.
w.Values.Add(StationTypeCode);
w.Values.Add(StandardPointLocationCode);
w.Values.Add(StationTypeCode1);
// Position 5 comes from StationTypeCode2, whose description also names a standard point location
// code.
w.Values.Add(StationTypeCode2);
w.Values.Add(StationTypeCode3);
w.Values.Add(YesNoConditionOrResponseCode);
w.Values.Add(Rule260JunctionCode);
w.Values.Add(StationTypeCode4);

			// Emits the buffered values after all nine have been added.
			base.WriteToBuffer(w);
		}

		/// <summary>
		/// Loads by position from 0 to 8, mirroring the order in Write. Short segments leave the
		/// trailing properties unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
  for (int i = 0; i < segment.Elements.Count; i++)
             {
                 var element = segment.Elements[i];
                 switch (i)
                 {
                     case 0:
                         TransactionSetPurposeCode = base.GetValue(element);
                         break;
                     case 1:
                         StationTypeCode = base.GetValue(element);
                         break;
                     case 2:
                         StandardPointLocationCode = base.GetValue(element);
                         break;
                     case 3:
                         StationTypeCode1 = base.GetValue(element);
                         break;
                     case 4:
                         StationTypeCode2 = base.GetValue(element);
                         break;
                     case 5:
                         StationTypeCode3 = base.GetValue(element);
                         break;
                     case 6:
                         YesNoConditionOrResponseCode = base.GetValue(element);
                         break;
                     case 7:
                         Rule260JunctionCode = base.GetValue(element);
                         break;
                     case 8:
                         StationTypeCode4 = base.GetValue(element);
                         break;
                     // Elements past index 8 are ignored.
                     default:
                         break;
                 }
             }
		}
	}
}
