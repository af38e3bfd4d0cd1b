/*
 * Represents the seven-element TS segment, whose tag has two letters unlike the three-letter names
 * around it. Load fills the properties from element positions 0 to 6 in declaration order. Write
 * adds the tag and the same seven properties in that order, so both lists must change together.
 */
namespace SolnoVel.Docs.x4010
{
    public class TS : DocumentSegment
    {
        public TS()
        {
            base.Name = "TS";
        }
		//TariffSection
        public string TariffSection { get; set; }
		//TariffItemNumber
        public string TariffItemNumber { get; set; }
		//TariffItemSuffix
        public string TariffItemSuffix { get; set; }
		//TariffSectionIDCode
        public string TariffSectionIDCode { get; set; }
		//RateValueQualifier
        public string RateValueQualifier { get; set; }
		//EquipmentDescriptionCode
        public string EquipmentDescriptionCode { get; set; }
		//Description
        public string Description { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // This literal matches the Name set in the constructor; both are the two-character
            // tag.
            w.Values.Add("TS");
            w.Values.Add(this.TariffSection);
            w.Values.Add(this.TariffItemNumber);
            w.Values.Add(this.TariffItemSuffix);
            w.Values.Add(this.TariffSectionIDCode);
            w.Values.Add(this.RateValueQualifier);
            w.Values.Add(this.EquipmentDescriptionCode);
            w.Values.Add(this.Description);
            // Flushes the tag plus seven values, nulls included, through the base class.
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Elements beyond index 6 fall through the switch. A segment with five elements sets
            // fields up to RateValueQualifier and leaves EquipmentDescriptionCode and Description
            // as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.TariffSection = this.GetValue(element);
                        break;
                    case 1:
						this.TariffItemNumber = this.GetValue(element);
                        break;
                    case 2:
						this.TariffItemSuffix = this.GetValue(element);
                        break;
                    case 3:
						this.TariffSectionIDCode = this.GetValue(element);
                        break;
                    case 4:
						this.RateValueQualifier = this.GetValue(element);
                        break;
                    case 5:
						this.EquipmentDescriptionCode = this.GetValue(element);
                        break;
                    case 6:
						this.Description = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
