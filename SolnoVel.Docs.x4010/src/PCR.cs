

/*
 * Carries a PCR segment with two string elements. Write emits them after the tag, and Load reads
 * them back from element indexes 0 and 1 and ignores further elements.
 */
namespace SolnoVel.Docs.x4010
{
    public class PCR : DocumentSegment
    {
        public PCR()
        {
            base.Name = "PCR";
        }
        public string PaymentCancellationType { get; set; }
        public string MonetaryAmount { get; set; }
        /// <summary>
        /// Both values are added even when null, so the tag is followed by two entries before
        /// WriteToBuffer runs.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PCR");
            w.Values.Add(this.PaymentCancellationType);
            w.Values.Add(this.MonetaryAmount);

            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.PaymentCancellationType = GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount = GetValue(element);
                        break;
                }
            }
        }

    }
}
