/*
 * Carries the ICH segment's twelve string fields to and from the shared segment format. Write adds
 * the tag and each property between base.Write and WriteToBuffer. Load assigns parsed elements by
 * index through GetValue. Nothing is parsed or validated, so dates, counts and codes pass through
 * exactly as text.
 */
using System;
using System.Linq;

namespace SolnoVel.Docs.x4010
{
	public class ICH : DocumentSegment
	{
		#region Constructors...
		public ICH()
		{
			// The tag is also written as a literal in Write, so the two strings must be changed
			// together.
			base.Name = @"ICH";
		}
		#endregion

		#region Declarations...
		/// <summary>
		/// Held as a string like every other field. No numeric check or conversion happens in this
		/// class.
		/// </summary>
		public string Count {get;set;}

		public string DateTimePeriodFormatQualifier {get;set;}

		public string DateTimePeriod {get;set;}

		public string GenderCode {get;set;}

		public string ReferenceIdentification {get;set;}

		public string ReferenceIdentification1 {get;set;}

		public string StateOrProvinceCode {get;set;}

		public string OccupationCode {get;set;}

		public string IndividualRelationshipCode {get;set;}

		public string Description {get;set;}

		public string Description1 {get;set;}

		public string PoliticalPartyAffiliationCode {get;set;}

		#endregion

		#region Write Function
		/// <summary>
		/// Values are added in the same order as the Load cases. For example, StateOrProvinceCode
		/// is the seventh value after the tag and case 6 in Load. Inserting a field anywhere but
		/// the end shifts every later position on both sides.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("ICH");
			w.Values.Add(this.Count);
			w.Values.Add(this.DateTimePeriodFormatQualifier);
			w.Values.Add(this.DateTimePeriod);
			w.Values.Add(this.GenderCode);
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.ReferenceIdentification1);
			w.Values.Add(this.StateOrProvinceCode);
			w.Values.Add(this.OccupationCode);
			w.Values.Add(this.IndividualRelationshipCode);
			w.Values.Add(this.Description);
			w.Values.Add(this.Description1);
			w.Values.Add(this.PoliticalPartyAffiliationCode);
			base.WriteToBuffer(w);
		}
		#endregion
		
		#region Load Function
		public override void Load(LightWeightSegment segment)
		{
			// Cases cover indexes 0 to 11. The suffixed copies ReferenceIdentification1 and
			// Description1 follow their unsuffixed partners directly, at 5 and 10. Elements past
			// 11 are dropped, and absent ones leave the old property values in place.
			for (var e = 0; e < segment.Elements.Count; e++)
			{
				LightWeightElement element = segment.Elements[e];

				switch (e)
				{
					case 0:
					{
						this.Count = base.GetValue(element);
						break;
					}
					
					case 1:
					{
						this.DateTimePeriodFormatQualifier = base.GetValue(element);
						break;
					}
					
					case 2:
					{
						this.DateTimePeriod = base.GetValue(element);
						break;
					}
					
					case 3:
					{
						this.GenderCode = base.GetValue(element);
						break;
					}
					
					case 4:
					{
						this.ReferenceIdentification = base.GetValue(element);
						break;
					}
					
					case 5:
					{
						this.ReferenceIdentification1 = base.GetValue(element);
						break;
					}
					
					case 6:
					{
						this.StateOrProvinceCode = base.GetValue(element);
						break;
					}
					
					case 7:
					{
						this.OccupationCode = base.GetValue(element);
						break;
					}
					
					case 8:
					{
						this.IndividualRelationshipCode = base.GetValue(element);
						break;
					}
					
					case 9:
					{
						this.Description = base.GetValue(element);
						break;
					}
					
					case 10:
					{
						this.Description1 = base.GetValue(element);
						break;
					}
					
					case 11:
					{
						this.PoliticalPartyAffiliationCode = base.GetValue(element);
						break;
					}

				}

			}
		}
		#endregion
	}
}
