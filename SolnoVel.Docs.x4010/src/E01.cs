/*
 * Maps an E01 segment to four text properties. Load fills them from elements by index, and Write
 * appends the E01 tag and the same four in the same order before the buffer step.
 */
namespace SolnoVel.Docs.x4010
{
	public class E01 : DocumentSegment
	{
		public E01() : base()
		{ 
			Name = "E01"; 
		}

        public string MaintenanceOperationCode { get; set; }
        public string ElectronicFormStandardsTypeCode { get; set; }
        public string VersionReleaseIndustryIdentifierCode { get; set; }
        public string FullOrPartialIndicator { get; set; }


		public override void Write(WriteArguments w)
        {
            // All four properties below are added even when unset, so FullOrPartialIndicator is
            // always the fourth value after the tag.
            base.Write(w);
            w.Values.Add("E01");
            w.Values.Add(MaintenanceOperationCode);
            w.Values.Add(ElectronicFormStandardsTypeCode);
            w.Values.Add(VersionReleaseIndustryIdentifierCode);
            w.Values.Add(FullOrPartialIndicator);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // Indices 0 to 3 map to the four properties. More elements are ignored, and fewer
                // leave the later properties untouched.
                switch (i)
                {
                    case 0: 
                        MaintenanceOperationCode = GetValue(element);
                        break;
                    case 1: 
                        ElectronicFormStandardsTypeCode = GetValue(element);
                        break;
                    case 2: 
                        VersionReleaseIndustryIdentifierCode = GetValue(element);
                        break;
                    case 3: 
                        FullOrPartialIndicator = GetValue(element);
                        break;

                }
            }
        }
    }

}
