namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment MOA holds a percent, amounts and five reference identifications. Write and Load must
    /// keep the same nine-position order.
    /// </summary>
    public class MOA : DocumentSegment
    {
        public MOA()
        {
            this.Name = "MOA";
        }

        /// <summary>
        /// 669 Percent
        /// Percentage expressed as a whole number. The actual percent sign is not used. Example: 23 (0.23 or 23%)
        /// </summary>
        public string Percent { get; set; }

        /// <summary>
        /// 782 Monetary Amount
        /// Monetary amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// 127 Reference Identification
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Qualifier. April, 2000 004010
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// 127 Reference Identification
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Qualifier. April, 2000 004010
        /// </summary>
        public string ReferenceIdentification1 { get; set; }

        /// <summary>
        /// 127 Reference Identification
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Qualifier. April, 2000 004010
        /// </summary>
        public string ReferenceIdentification2 { get; set; }

        /// <summary>
        /// 127 Reference Identification
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Qualifier. April, 2000 004010
        /// </summary>
        public string ReferenceIdentification3 { get; set; }

        /// <summary>
        /// 127 Reference Identification
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Qualifier. April, 2000 004010
        /// </summary>
        public string ReferenceIdentification4 { get; set; }

        /// <summary>
        /// 782 Monetary Amount
        /// Monetary amount
        /// </summary>
        public string MonetaryAmount1 { get; set; }

        /// <summary>
        /// 782 Monetary Amount
        /// Monetary amount
        /// </summary>
        public string MonetaryAmount2 { get; set; }

        /// <summary>
        /// Emits the id "MOA" and then nine elements. The numbered reference and amount properties
        /// are placed by their suffix, so position order matters and not the names.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MOA");
            // The percent is text written as a whole number with no sign. For example, "23" means
            // 23%.
            w.Values.Add(Percent);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(ReferenceIdentification);
            // ReferenceIdentification1 through 4 fill positions 3 to 6 in sequence. A null keeps
            // its slot so the later ones do not shift.
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(ReferenceIdentification2);
            w.Values.Add(ReferenceIdentification3);
            w.Values.Add(ReferenceIdentification4);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(MonetaryAmount2);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads positions 0 to 8. Positions beyond 8 are ignored, and fields for missing trailing
        /// elements are left untouched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.Percent = GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 3:
                        this.ReferenceIdentification1 = GetValue(element);
                        break;
                    case 4:
                        this.ReferenceIdentification2 = GetValue(element);
                        break;
                    case 5:
                        this.ReferenceIdentification3 = GetValue(element);
                        break;
                    case 6:
                        this.ReferenceIdentification4 = GetValue(element);
                        break;
                    case 7:
                        this.MonetaryAmount1 = GetValue(element);
                        break;
                    case 8:
                        this.MonetaryAmount2 = GetValue(element);
                        break;
                }
            }
        }
    }
}
