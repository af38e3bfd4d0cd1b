/*
 * Stores the five elements of a TOA segment and moves them between parsed elements and the
 * writer's value list. Load reads indexes 0 to 4, and Write adds the tag and then the same five
 * properties in the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class TOA : DocumentSegment
    {
        public TOA()
        {
            base.Name = "TOA";
        }
		//TypeOfActivityCode
        public string TypeOfActivityCode { get; set; }
		//LicenseTypeCode
        public string LicenseTypeCode { get; set; }
		//StatusCode
        public string StatusCode { get; set; }
		//TypeOfRatingCode
        public string TypeOfRatingCode { get; set; }
		//TypeOfRatingCode
        public string TypeOfRatingCode1 { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TOA");
            w.Values.Add(this.TypeOfActivityCode);
            w.Values.Add(this.LicenseTypeCode);
            w.Values.Add(this.StatusCode);
            w.Values.Add(this.TypeOfRatingCode);
            // TypeOfRatingCode1 is the second rating-type element; it is written after
            // TypeOfRatingCode and matches index 4 in Load.
            w.Values.Add(this.TypeOfRatingCode1);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // With a three-element segment, only TypeOfActivityCode, LicenseTypeCode and
            // StatusCode change, and both rating-type properties keep their earlier values. Extra
            // elements are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.TypeOfActivityCode = this.GetValue(element);
                        break;
                    case 1:
						this.LicenseTypeCode = this.GetValue(element);
                        break;
                    case 2:
						this.StatusCode = this.GetValue(element);
                        break;
                    case 3:
						this.TypeOfRatingCode = this.GetValue(element);
                        break;
                    case 4:
						this.TypeOfRatingCode1 = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
