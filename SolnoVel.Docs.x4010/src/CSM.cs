/*
 * Maps a CSM segment with three string elements to properties and back: a message class code, then
 * originator and recipient names. Load picks the property by element index, and Write emits the
 * tag and then the properties in that same order before passing them to the base WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class CSM : DocumentSegment
    {
        #region Constructors

        public CSM()
        {
            this.Name = "CSM";
        }

        #endregion




        #region Public Members

        public string CSMMessageClassCode { get; set; }

        public string SecurityOriginatorName { get; set; }

        public string SecurityRecipientName { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CSM");
            // Order must mirror Load: case 0 is written first after the tag.
            w.Values.Add(this.CSMMessageClassCode);
            w.Values.Add(this.SecurityOriginatorName);
            w.Values.Add(this.SecurityRecipientName);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	CSM MESSAGE CLASS CODE
                        this.CSMMessageClassCode = GetValue(element);
                        break;

                    case 1:
                        //	SECURITY ORIGINATOR NAME
                        this.SecurityOriginatorName = GetValue(element);
                        break;

                    case 2:
                        //	SECURITY RECIPIENT NAME
                        this.SecurityRecipientName = GetValue(element);
                        break;

                    // Any fourth or later element is dropped, and a short segment leaves later
                    // properties as they were.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
