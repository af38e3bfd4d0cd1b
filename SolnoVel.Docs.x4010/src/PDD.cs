

/*
 * Represents a PDD segment as five string elements. Write emits the tag followed by the five
 * values in a fixed order and hands them to WriteToBuffer, and Load restores them from element
 * indexes 0 to 4. Any extra elements are ignored.
 */
namespace SolnoVel.Docs.x4010
{
    public class PDD : DocumentSegment
    {
        public PDD()
        {
            base.Name = "PDD";
        }
        public string AssignedIdentification { get; set; }
        public string Quantity { get; set; }
        public string MonetaryAmount { get; set; }
        public string Percent { get; set; }
        public string ProposalDataDetailIdentifierCode { get; set; }
        /// <summary>
        /// A null value still takes its slot, so ProposalDataDetailIdentifierCode is always the
        /// fifth value after the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PDD");
            w.Values.Add(this.AssignedIdentification);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.Percent);
            w.Values.Add(this.ProposalDataDetailIdentifierCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Loading two elements sets only AssignedIdentification and Quantity, and the other three
        /// properties keep their earlier values.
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
                        this.Quantity = GetValue(element);
                        break;
                    case 2:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 3:
                        this.Percent = GetValue(element);
                        break;
                    case 4:
                        this.ProposalDataDetailIdentifierCode = GetValue(element);
                        break;
                }
            }
        }

    }
}
