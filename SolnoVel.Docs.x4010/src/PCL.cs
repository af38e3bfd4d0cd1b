

/*
 * Holds a PCL segment as seven string elements. Write adds the tag and the values in a fixed order
 * and then calls WriteToBuffer. Load restores them by element index 0 to 6 and ignores anything
 * beyond that.
 */
namespace SolnoVel.Docs.x4010
{
    public class PCL : DocumentSegment
    {
        public PCL()
        {
            base.Name = "PCL";
        }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }
        public string AcademicDegreeCode { get; set; }
        /// <summary>
        /// DateTimePeriod1 sits at index 5, after AcademicDegreeCode, and is separated from
        /// DateTimePeriod at index 3 only by position. The single format qualifier at index 2 is
        /// held as plain text and is checked against neither period.
        /// </summary>
        public string DateTimePeriod1 { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Null properties still occupy their slots, so Description is always the seventh value
        /// after the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PCL");
            w.Values.Add(this.IdentificationCodeQualifier);
            w.Values.Add(this.IdentificationCode);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.AcademicDegreeCode);
            w.Values.Add(this.DateTimePeriod1);
            w.Values.Add(this.Description);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Properties that are absent from the element list keep their prior values, so loading
        /// into a reused instance can mix old and new data.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.IdentificationCodeQualifier = GetValue(element);
                        break;
                    case 1:
                        this.IdentificationCode = GetValue(element);
                        break;
                    case 2:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 3:
                        this.DateTimePeriod = GetValue(element);
                        break;
                    case 4:
                        this.AcademicDegreeCode = GetValue(element);
                        break;
                    case 5:
                        this.DateTimePeriod1 = GetValue(element);
                        break;
                    case 6:
                        this.Description = GetValue(element);
                        break;
                }
            }
        }

    }
}
