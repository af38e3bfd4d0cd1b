

/*
 * Holds a PAD segment as five string elements and converts it in both directions. Write appends
 * the tag and the five values in order and then flushes them with WriteToBuffer, and Load reads
 * them back by position. The order in Write and the case numbers in Load must stay aligned,
 * because position is the only link between a value and its property.
 */
namespace SolnoVel.Docs.x4010
{
    public class PAD : DocumentSegment
    {
        public PAD()
        {
            base.Name = "PAD";
        }
        public string AssignedIdentification { get; set; }
        public string ProductTransferTypeCode { get; set; }
        public string ChangeOrResponseTypeCode { get; set; }
        public string PriceMultiplierQualifier { get; set; }
        public string Multiplier { get; set; }
        /// <summary>
        /// Null properties are still added, so every PAD written carries five value slots after the
        /// tag and the later slots keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PAD");
            w.Values.Add(this.AssignedIdentification);
            w.Values.Add(this.ProductTransferTypeCode);
            w.Values.Add(this.ChangeOrResponseTypeCode);
            w.Values.Add(this.PriceMultiplierQualifier);
            w.Values.Add(this.Multiplier);

            WriteToBuffer(w);
        }

        /// <summary>
        /// With three elements, for example, only AssignedIdentification, ProductTransferTypeCode
        /// and ChangeOrResponseTypeCode are set.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.AssignedIdentification = GetValue(element);
                        break;
                    case 1:
                        this.ProductTransferTypeCode = GetValue(element);
                        break;
                    case 2:
                        this.ChangeOrResponseTypeCode = GetValue(element);
                        break;
                    case 3:
                        this.PriceMultiplierQualifier = GetValue(element);
                        break;
                    case 4:
                        this.Multiplier = GetValue(element);
                        break;
                }
            }
        }

    }
}
