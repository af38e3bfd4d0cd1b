namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// One P2 delivery segment with three elements.
    /// </summary>
    public class P2 : DocumentSegment
    {
        public P2()
        {
            this.Name = "P2";
        }

        /// <summary>
        /// Indicator to express that the following date and time will be an estimated pickup or estimated delivery time
        /// </summary>
        public string PickupOrDeliveryCode { get; set; }

        /// <summary>
        /// Estimated delivery date expressed in format CCYYMMDD
        /// </summary>
        public string DeliveryDate { get; set; }

        /// <summary>
        /// Code specifying type of date or time, or both date and time
        /// </summary>
        public string DateTimeQualifier { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.PickupOrDeliveryCode);
            w.Values.Add(this.DeliveryDate);
            w.Values.Add(this.DateTimeQualifier);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Elements past index 2 are ignored, and a shorter segment leaves the later fields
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
                        this.PickupOrDeliveryCode = this.GetValue(e);
                        break;
                    case 1:
                        this.DeliveryDate = this.GetValue(e);
                        break;
                    case 2:
                        this.DateTimeQualifier = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
