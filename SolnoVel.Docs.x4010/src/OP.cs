namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To identify the medical program service or benefit being claimed
    /// </summary>
    public class OP : DocumentSegment
    {
        /// <summary>
        /// One OP segment with two program codes and a short name.
        /// </summary>
        public OP()
        {
            this.Name = "OP";
        }

        /// <summary>
        /// Code indicating the Health Care program that administers funds for a DME, medical service or supply
        /// </summary>
        public string ProgramParticipationAndServicesCode { get; set; }

        /// <summary>
        /// Code indicating the source of the program, service, or benefit fund
        /// </summary>
        public string ProgramAndServicesFundingSourceCode { get; set; }

        /// <summary>
        /// A short description
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// Name is the segment tag and Name1 is the data element. Only Name1 round-trips through
        /// Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.ProgramParticipationAndServicesCode);
            w.Values.Add(this.ProgramAndServicesFundingSourceCode);
            w.Values.Add(this.Name1);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements past index 2 are dropped, and missing ones keep their prior values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ProgramParticipationAndServicesCode = this.GetValue(e);
                        break;
                    case 1:
                        this.ProgramAndServicesFundingSourceCode = this.GetValue(e);
                        break;
                    case 2:
                        this.Name1 = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
