/*
 * Converts a TPD segment between parsed elements and writer values. Its four elements are kept as
 * string properties in one fixed order, which both Load, by case index, and Write, by Add
 * sequence, rely on.
 */
namespace SolnoVel.Docs.x4010
{
    public class TPD : DocumentSegment
    {
        public TPD()
        {
            base.Name = "TPD";
        }
		//ItemDescriptionType
        public string ItemDescriptionType { get; set; }
		//CommodityCodeQualifier
        public string CommodityCodeQualifier { get; set; }
		//CommodityCode
        public string CommodityCode { get; set; }
		//Description
        public string Description { get; set; }

        public override void Write(WriteArguments w)
        {
            // Runs the base step before adding the tag and the four values.
            base.Write(w);
            w.Values.Add("TPD");
            w.Values.Add(this.ItemDescriptionType);
            w.Values.Add(this.CommodityCodeQualifier);
            w.Values.Add(this.CommodityCode);
            w.Values.Add(this.Description);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // A two-element segment sets only ItemDescriptionType and CommodityCodeQualifier.
            // CommodityCode and Description keep their prior values, and elements past index 3 are
            // ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.ItemDescriptionType = this.GetValue(element);
                        break;
                    case 1:
						this.CommodityCodeQualifier = this.GetValue(element);
                        break;
                    case 2:
						this.CommodityCode = this.GetValue(element);
                        break;
                    case 3:
						this.Description = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
