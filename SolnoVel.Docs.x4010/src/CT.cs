/*
 * Maps a CT segment with a yes/no code and two car type codes to properties and back. Load picks
 * each property by element index, and Write emits the tag and then the properties in the same
 * order for the base WriteToBuffer.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class CT : DocumentSegment
    {
        #region Constructors

        public CT()
        {
            this.Name = "CT";
        }

        #endregion




        #region Public Members

        public string YesNoConditionOrResponseCode { get; set; }

        public string CarTypeCode { get; set; }

        public string CarTypeCode1 { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CT");
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.CarTypeCode);
            // CarTypeCode1 is the second car type code, at index 2 in Load; its position is the
            // only thing telling it apart from CarTypeCode.
            w.Values.Add(this.CarTypeCode1);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Yes/No Condition or Response Code
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;

                    case 1:
                        //	Car Type Code
                        this.CarTypeCode = GetValue(element);
                        break;

                    case 2:
                        //	Car Type Code
                        this.CarTypeCode1 = GetValue(element);
                        break;

                    // Any further elements are ignored.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
