/*
 * Maps the two-element LV segment to AssignedNumber and LoanVerificationCode, which Load reads by
 * index and Write emits after the tag.
 */
namespace SolnoVel.Docs.x4010
{
    public class LV : DocumentSegment
    {
        public LV()
        {
            this.Name = "LV";
        }

        public string AssignedNumber { get; set; }

        public string LoanVerificationCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LV");
            w.Values.Add(AssignedNumber);
            w.Values.Add(LoanVerificationCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Indices above 1 are ignored. A one-element segment leaves LoanVerificationCode at its
        /// earlier value, which is null on a fresh instance.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AssignedNumber = GetValue(element);
                        break;
                    case 1:
                        LoanVerificationCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
