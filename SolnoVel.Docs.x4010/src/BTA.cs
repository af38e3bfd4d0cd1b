/*
 * Stores a BTA segment's four values as strings, writing them after the tag in a fixed order and
 * loading them by element index in the same order. MonetaryAmount is kept as text, so no amount is
 * parsed, rounded or validated here.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BTA : DocumentSegment
    {
        public BTA()
        {
            this.Name = "BTA";
        }

        public string AcknowledgmentType { get; set; }
        public string Date { get; set; }
        public string AmountQualifierCode { get; set; }
        public string MonetaryAmount { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BTA");
            w.Values.Add(AcknowledgmentType);
            w.Values.Add(Date);
            w.Values.Add(AmountQualifierCode);
            w.Values.Add(MonetaryAmount);
            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Element 3 is MonetaryAmount. With only two elements, AmountQualifierCode and
        /// MonetaryAmount keep their previous values, which are null on a new object.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];
                if (i == 0)
                {
                    this.AcknowledgmentType = GetValue(el);
                }
                if (i == 1)
                {
                    this.Date = GetValue(el);
                }
                if (i == 2)
                {
                    this.AmountQualifierCode = GetValue(el);
                }
                if (i == 3)
                {
                    this.MonetaryAmount = GetValue(el);
                }
            }
        }
    }


}
