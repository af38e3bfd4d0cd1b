/*
 * Stores a BRC segment's five values as unchecked strings. Write lays them out after the tag and
 * flushes them through WriteToBuffer, while Load assigns incoming elements by position. The Add
 * order in Write and the index branches in Load must stay in step, since nothing else ties a value
 * to its property.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BRC : DocumentSegment
    {
        public BRC()
        {
            this.Name = "BRC";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string Date { get; set; }
        public string ReferenceIdentificationQualifier { get; set; }
        public string ReferenceIdentification { get; set; }
        public string Time { get; set; }
        /// <summary>
        /// Every property is added even when it is null, so an unset Date still takes an entry and
        /// ReferenceIdentificationQualifier stays the fourth value, counting the tag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BRC");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(Date);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Time);
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 4 match no branch and are ignored. Load never clears a property,
            // so loading a three-element segment onto a used object keeps the old
            // ReferenceIdentification and Time.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.TransactionSetPurposeCode = GetValue(el);
                }
                if (i == 1)
                {
                    this.Date = GetValue(el);
                }
                if (i == 2)
                {
                    this.ReferenceIdentificationQualifier = GetValue(el);
                }
                if (i == 3)
                {
                    this.ReferenceIdentification = GetValue(el);
                }
                if (i == 4)
                {
                    this.Time = GetValue(el);
                }
            }
        }
    }


}
