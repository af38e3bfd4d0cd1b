/*
 * Holds the MS6 segment's quantity, weight qualifier and weight as strings, writes them in that
 * order after the segment tag, and reads them back by element position.
 */
namespace SolnoVel.Docs.x4010
{
    public class MS6 : DocumentSegment
    {
        public MS6()
        {
            this.Name = "MS6";
        }

        /// <summary>
        /// 80 Quantity
        /// Quantity (not exceeding ten digits).
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// 675 Weight Qualifier
        /// Code defining the type of weight.
        /// </summary>
        public string WeightQualifier { get; set; }

        /// <summary>
        /// 81 Weight
        /// Weight of the shipment
        /// </summary>
        public string Weight { get; set; }

        public override void Write(WriteArguments w)
        {
            // Tag and values are appended between the base Write call and WriteToBuffer, in the
            // same order Load reads them: Quantity, WeightQualifier, Weight.
            base.Write(w);
            w.Values.Add("MS6");
            w.Values.Add(Quantity);
            w.Values.Add(WeightQualifier);
            w.Values.Add(Weight);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // A segment with two elements sets Quantity and WeightQualifier and leaves Weight
            // unchanged; a fourth or later element matches no case and is ignored.
            for (int mpc = 0; mpc < segment.Elements.Count; mpc++)
            {
                LightWeightElement element = segment.Elements[mpc];
                switch (mpc)
                {
                    case 0:
                        this.Quantity = GetValue(element);
                        break;
                    case 1:
                        this.WeightQualifier = GetValue(element);
                        break;
                    case 2:
                        this.Weight = GetValue(element);
                        break;
                }
            }
        }
    }
}
