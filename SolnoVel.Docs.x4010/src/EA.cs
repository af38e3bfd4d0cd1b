/*
 * Handles the EA segment, whose middle value is a composite. Write renders that composite as text
 * through GetString, passing the composite terminator character from the writer's delimiters. Load
 * hands the element at position 1 to the composite's Init instead of reading a plain value.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
	public class EA : DocumentSegment
	{
		public EA()
		{
			Name = "EA";
			// The composite is created up front because Write and Load call members on it without
			// a null check, so it must stay non-null.
			CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
		}
		
		public string EquipmentAttributeCode {get;set;}
		public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
		public string Quantity {get;set;}
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			w.Values.Add("EA");
			w.Values.Add(EquipmentAttributeCode);
			w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
			w.Values.Add(Quantity);
			WriteToBuffer(w);
		}
		
		public override void Load(LightWeightSegment segment)
		{
			for (int pos = 0; pos < segment.Elements.Count; pos++) {
				LightWeightElement element = segment.Elements[pos];
				switch (pos) {
					case 0:
						EquipmentAttributeCode = GetValue(element);
						break;
					case 1:
						CompositeUnitOfMeasure.Init(element, this);
						break;
					case 2:
						Quantity = GetValue(element);
						break;
				}
			}
		}
	}
}
