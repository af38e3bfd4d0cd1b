
/*
 * Maps the UC segment to four string properties. Write appends the tag, then CodeCategory, the two
 * ReferenceIdentification values and the yes/no code. Load fills them from elements 0 to 3.
 */
#nullable disable
namespace SolnoVel.Docs.x4010
{
	public class UC : DocumentSegment
	{
		public UC()
		{
			this.Name = "UC";
		}

		public string CodeCategory { get; set; }

		public string ReferenceIdentification { get; set; }

		public string ReferenceIdentification1 { get; set; }

		public string YesNoConditionOrResponseCode { get; set; }

		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("UC");
			w.Values.Add(this.CodeCategory);
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.ReferenceIdentification1);
			w.Values.Add(this.YesNoConditionOrResponseCode);
			this.WriteToBuffer(w);
		}

		/// <summary>
		/// ReferenceIdentification is element 1 and ReferenceIdentification1 is element 2. Missing
		/// trailing elements leave their properties untouched, and extra ones are ignored.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
			for (int i = 0; i < segment.Elements.Count; i++)
			{
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0:
						this.CodeCategory = this.GetValue(element);
						break;
					case 1:
						this.ReferenceIdentification = this.GetValue(element);
						break;
					case 2:
						this.ReferenceIdentification1 = this.GetValue(element);
						break;
					case 3:
						this.YesNoConditionOrResponseCode = this.GetValue(element);
						break;
				}
			}
		}
	}
}
