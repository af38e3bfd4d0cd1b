

/*
 * Represents a PBI segment through eight string properties. After base.Write, Write emits the tag
 * and the eight values in order and then calls WriteToBuffer. Load copies elements into the
 * properties by index, so the two sequences must match entry for entry.
 */
namespace SolnoVel.Docs.x4010
{
    public class PBI : DocumentSegment
    {
        public PBI()
        {
            base.Name = "PBI";
        }
        public string ReferenceIdentification { get; set; }
        public string ActionCode { get; set; }
        public string FreeFormMessageText { get; set; }
        public string TaxInformationIdentificationNumber { get; set; }
        public string Quantity { get; set; }
        public string FixedFormatInformation { get; set; }
        /// <summary>
        /// Quantity1 and FixedFormatInformation1 repeat the pair at indexes 4 and 5 and land at
        /// indexes 6 and 7, so only position separates them.
        /// </summary>
        public string Quantity1 { get; set; }
        public string FixedFormatInformation1 { get; set; }
        /// <summary>
        /// A null property still takes its slot, so the eight values after the tag keep fixed
        /// positions whichever properties are set.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PBI");
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.FreeFormMessageText);
            w.Values.Add(this.TaxInformationIdentificationNumber);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.FixedFormatInformation);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.FixedFormatInformation1);

            WriteToBuffer(w);
        }

        /// <summary>
        /// With a two-element segment, only ReferenceIdentification and ActionCode change, and
        /// elements past index 7 are dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 1:
                        this.ActionCode = GetValue(element);
                        break;
                    case 2:
                        this.FreeFormMessageText = GetValue(element);
                        break;
                    case 3:
                        this.TaxInformationIdentificationNumber = GetValue(element);
                        break;
                    case 4:
                        this.Quantity = GetValue(element);
                        break;
                    case 5:
                        this.FixedFormatInformation = GetValue(element);
                        break;
                    case 6:
                        this.Quantity1 = GetValue(element);
                        break;
                    case 7:
                        this.FixedFormatInformation1 = GetValue(element);
                        break;
                }
            }
        }

    }
}
