/*
 * Maps a segment with the tag CSB to and from two string elements: Load copies elements by
 * position into CSMFieldTag and CSMFieldContents, and Write emits the tag followed by those
 * properties in the same order before handing the values to the base WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class CSB : DocumentSegment
    {
        #region Constructors

        public CSB()
        {
            this.Name = "CSB";
        }

        #endregion




        #region Public Members

        public string CSMFieldTag { get; set; }

        public string CSMFieldContents { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CSB");
            // Values after the tag must follow the same order as Load's case indexes, so the first
            // value after the tag is read back as CSMFieldTag.
            w.Values.Add(this.CSMFieldTag);
            w.Values.Add(this.CSMFieldContents);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	CSM Field Tag
                        this.CSMFieldTag = GetValue(element);
                        break;

                    case 1:
                        //	CSM Field Contents
                        this.CSMFieldContents = GetValue(element);
                        break;

                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
