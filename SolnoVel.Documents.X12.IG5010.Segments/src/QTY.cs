/*
 * Writes a QTY segment as the literal id plus a qualifier and a quantity, and loads the same two
 * strings back from element positions 0 and 1.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class QTY: DocumentSegment
    {
        public QTY()
        {
            Name = "QTY";
        }

        public string QuantityQualifier { get; set; }
        public string Quantity { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("QTY");
            w.Values.Add(QuantityQualifier);
            w.Values.Add(Quantity);

            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements beyond the second are ignored, and a missing second element leaves Quantity
            // at its previous value.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        QuantityQualifier = GetValue(element);
                        break;
                    case 1:
                        Quantity = GetValue(element);
                        break;
                }
            }
        }
    }
}
