/*
 * Represents a ten-field segment: a coded industry entry, two titles, a quantity with a composite
 * unit of measure, a level code and three yes/no responses. Load maps element indexes onto
 * properties and sends index 5 to the composite's Init. Write emits the tag and the same fields in
 * the same order.
 */
using System;


namespace SolnoVel.Docs.x4010
{
	public class ATV : DocumentSegment
	{
		public ATV()
		{
			this.Name = "ATV";
			// Built in advance so that Init at index 5 and GetString in Write have an object to
			// act on, even when the loaded segment never reached that element.
			this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
		}

		public String CodeListQualifierCode { get; set; }
		public String IndustryCode { get; set; }
		public String EntityTitle { get; set; }
		public String EntityTitle1 { get; set; }
		public String Quantity { get; set; }
		public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
		public String LevelOfIndividualTestOrCourseCode { get; set; }
		public String YesNoConditionOrResponseCode { get; set; }
		public String YesNoConditionOrResponseCode1 { get; set; }
		public String YesNoConditionOrResponseCode2 { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);

			w.Values.Add("ATV");
			w.Values.Add(this.CodeListQualifierCode);
			w.Values.Add(this.IndustryCode);
			w.Values.Add(this.EntityTitle);
			w.Values.Add(this.EntityTitle1);
			w.Values.Add(this.Quantity);
			// The composite is written at the sixth position, using the writer's composite
			// terminator character.
			w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(this.LevelOfIndividualTestOrCourseCode);
			w.Values.Add(this.YesNoConditionOrResponseCode);
			w.Values.Add(this.YesNoConditionOrResponseCode1);
			w.Values.Add(this.YesNoConditionOrResponseCode2);

			base.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];

				switch (i)
				{
					case 0:
						this.CodeListQualifierCode = this.GetValue(element);
						break;
					case 1:
						this.IndustryCode = this.GetValue(element);
						break;
					case 2:
						this.EntityTitle = this.GetValue(element);
						break;
					case 3:
						this.EntityTitle1 = this.GetValue(element);
						break;
					case 4:
						this.Quantity = this.GetValue(element);
						break;
					case 5:
						this.CompositeUnitOfMeasure.Init(element, this);
						break;
					case 6:
						this.LevelOfIndividualTestOrCourseCode = this.GetValue(element);
						break;
					case 7:
						this.YesNoConditionOrResponseCode = this.GetValue(element);
						break;
					// The three response codes sit at indexes 7, 8 and 9 in that order, with
					// suffixes 1 and 2 marking the second and third.
					case 8:
						this.YesNoConditionOrResponseCode1 = this.GetValue(element);
						break;
					case 9:
						this.YesNoConditionOrResponseCode2 = this.GetValue(element);
						break;
				}
			}
		}

	}
}
