namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Returned Goods Disposition and Reason
    //////////////////////////////////////////////////
    public class RDR : DocumentSegment
    {
        /// <summary>
        /// RDR segment: disposition, two reason codes, a description and a yes/no code.
        /// </summary>
        public RDR() { Name = "RDR"; }

        //////////////////////////////////////////////////
        /// Returns Disposition Code
        /// Definition: Code indicating how goods being returned are to be handled.
        //////////////////////////////////////////////////
        public string ReturnsDispositionCode { get; set; }

        //////////////////////////////////////////////////
        /// Return Request Reason Code
        /// Definition: Code indicating the reason for returning unacceptable goods.
        //////////////////////////////////////////////////
        public string ReturnRequestReasonCode { get; set; }

        //////////////////////////////////////////////////
        /// Return Response Reason Code
        /// Definition: Code indicating the reason for acceptance of returned goods.
        //////////////////////////////////////////////////
        public string ReturnResponseReasonCode { get; set; }

        //////////////////////////////////////////////////
        /// Description
        /// Definition: A free-form description to clarify the related data elements and their content.
        //////////////////////////////////////////////////
        public string Description { get; set; }

        //////////////////////////////////////////////////
        /// Yes/No Condition or Response Code
        /// Definition: Code indicating a Yes or No condition or response.
        //////////////////////////////////////////////////
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Tag plus five elements. Request and response reasons sit in separate slots, 2 and 3.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Shared handling first.
            base.Write(w);
            
            //index 0
            w.Values.Add("RDR");

            //index 1
            w.Values.Add(ReturnsDispositionCode);

            //index 2
            w.Values.Add(ReturnRequestReasonCode);

            //index 3
            w.Values.Add(ReturnResponseReasonCode);

            //index 4
            w.Values.Add(Description);

            //index 5
            w.Values.Add(YesNoConditionOrResponseCode);

            // Writes the collected values.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Position j maps to Write slot j+1; positions 5 and up are ignored, and missing ones keep
        /// earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    case 0:
                        ReturnsDispositionCode = GetValue(e);
                        break;
                    case 1:
                        ReturnRequestReasonCode = GetValue(e);
                        break;
                    case 2:
                        ReturnResponseReasonCode = GetValue(e);
                        break;
                    case 3:
                        Description = GetValue(e);
                        break;
                    case 4:
                        YesNoConditionOrResponseCode = GetValue(e);
                        break;
                }
            }
        }
    }
}
