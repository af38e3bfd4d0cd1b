
/*
 * Models the fifteen-element TST segment as string properties. Write adds the tag and then every
 * field, including numbered repeats such as ReferenceIdentification1 and DateTimePeriod2, in one
 * fixed sequence, and WriteToBuffer turns that list into output. Load reads the parsed elements
 * back by position, so element 4 lands in ReferenceIdentification and element 5 in
 * ReferenceIdentification1. The numbered pairs are told apart only by where they sit.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class TST : DocumentSegment
	{
		public TST()
		{
			this.Name = "TST";
		}

		public string EducationalTestOrRequirementCode { get; set; }

		/// <summary>
		/// Name1 is separate from the segment Name, which the constructor sets to the tag; Name1
		/// travels as element 1.
		/// </summary>
		public string Name1 { get; set; }

		public string DateTimePeriodFormatQualifier { get; set; }

		public string DateTimePeriod { get; set; }

		public string ReferenceIdentification { get; set; }

		public string ReferenceIdentification1 { get; set; }

		public string LevelOfIndividualTestOrCourseCode { get; set; }

		public string LevelOfIndividualTestOrCourseCode1 { get; set; }

		/// <summary>
		/// DateTimePeriod1 and DateTimePeriod2 are elements 8 and 12, not next to DateTimePeriod at
		/// element 3.
		/// </summary>
		public string DateTimePeriod1 { get; set; }

		public string TestNormTypeCode { get; set; }

		public string TestNormingPeriodCode { get; set; }

		public string LanguageCode { get; set; }

		public string DateTimePeriod2 { get; set; }

		public string YesNoConditionOrResponseCode { get; set; }

		public string YesNoConditionOrResponseCode1 { get; set; }

		/// <summary>
		/// Null properties are still added to the list, so every later value keeps its position.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("TST");
			w.Values.Add(this.EducationalTestOrRequirementCode);
			w.Values.Add(this.Name1);
			w.Values.Add(this.DateTimePeriodFormatQualifier);
			w.Values.Add(this.DateTimePeriod);
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.ReferenceIdentification1);
			w.Values.Add(this.LevelOfIndividualTestOrCourseCode);
			w.Values.Add(this.LevelOfIndividualTestOrCourseCode1);
			w.Values.Add(this.DateTimePeriod1);
			w.Values.Add(this.TestNormTypeCode);
			w.Values.Add(this.TestNormingPeriodCode);
			w.Values.Add(this.LanguageCode);
			w.Values.Add(this.DateTimePeriod2);
			w.Values.Add(this.YesNoConditionOrResponseCode);
			w.Values.Add(this.YesNoConditionOrResponseCode1);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// With a segment of nine elements, the fields through DateTimePeriod1 are set and
		/// TestNormTypeCode onward are left unchanged; elements past index 14 are ignored.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.EducationalTestOrRequirementCode = this.GetValue(element);
						break;
					case 1:
						this.Name1 = this.GetValue(element);
						break;
					case 2:
						this.DateTimePeriodFormatQualifier = this.GetValue(element);
						break;
					case 3:
						this.DateTimePeriod = this.GetValue(element);
						break;
					case 4:
						this.ReferenceIdentification = this.GetValue(element);
						break;
					case 5:
						this.ReferenceIdentification1 = this.GetValue(element);
						break;
					case 6:
						this.LevelOfIndividualTestOrCourseCode = this.GetValue(element);
						break;
					case 7:
						this.LevelOfIndividualTestOrCourseCode1 = this.GetValue(element);
						break;
					case 8:
						this.DateTimePeriod1 = this.GetValue(element);
						break;
					case 9:
						this.TestNormTypeCode = this.GetValue(element);
						break;
					case 10:
						this.TestNormingPeriodCode = this.GetValue(element);
						break;
					case 11:
						this.LanguageCode = this.GetValue(element);
						break;
					case 12:
						this.DateTimePeriod2 = this.GetValue(element);
						break;
					case 13:
						this.YesNoConditionOrResponseCode = this.GetValue(element);
						break;
					case 14:
						this.YesNoConditionOrResponseCode1 = this.GetValue(element);
						break;
				}
			}
		}
	}
}
