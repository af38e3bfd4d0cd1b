namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To provide the patient's location once it has been determined that the patient is unable to return directly home
    /// </summary>
    public class OPX : DocumentSegment
    {
        /// <summary>
        /// One OPX segment made of three codes.
        /// </summary>
        public OPX()
        {
            this.Name = "OPX";
        }

        /// <summary>
        /// Code indicating a Yes or No condition or response
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Code specifying the criteria for patient placement, shift or transfer
        /// </summary>
        public string PlacementCriteriaCode { get; set; }

        /// <summary>
        /// Code indicating the reason the patient's current status
        /// </summary>
        public string StatusReasonCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.YesNoConditionOrResponseCode);
            w.Values.Add(this.PlacementCriteriaCode);
            w.Values.Add(this.StatusReasonCode);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements beyond index 2 are ignored, and a shorter segment leaves the later codes
        /// unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.YesNoConditionOrResponseCode = this.GetValue(e);
                        break;
                    case 1:
                        this.PlacementCriteriaCode = this.GetValue(e);
                        break;
                    case 2:
                        this.StatusReasonCode = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
