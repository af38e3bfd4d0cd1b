/*
 * Maps an SRE segment's two positional elements to TestScoreQualifierCode and Description, writing
 * them after the tag and loading them back by index.
 */
namespace SolnoVel.Docs.x4010
{
    public class SRE : DocumentSegment
    {
        public SRE() 
        {
            this.Name = "SRE";
        }
        /// <summary>
        /// Code indicating the score name 
        /// </summary>	
        public string TestScoreQualifierCode
        {
            get;set;
        }
        /// <summary>
        /// A free-form description of a code.
        /// </summary>	
        public string Description
        {
            get;set;
        }
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            // The order of values after the tag must match the case indexes in Load, or a written
            // segment would load into the wrong properties.
            w.Values.Add("SRE");
            w.Values.Add(this.TestScoreQualifierCode);
            w.Values.Add(this.Description);


            base.WriteToBuffer(w);
		}
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// Elements past index 1 are ignored, and missing elements leave their properties
				// unchanged.
				switch(i)
				{
					case 0:
                        this.TestScoreQualifierCode = base.GetValue(element);
						break;
					case 1:
                        this.Description = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
