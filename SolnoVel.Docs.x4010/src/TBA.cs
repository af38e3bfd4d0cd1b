/*
 * Converts a TBA segment whose first element is a composite unit of measure and whose next two are
 * plain strings. Write serializes the composite with the composite terminator from the delimiters.
 * Load hands the first element to the composite's Init along with this segment and reads the other
 * two by index.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class TBA : DocumentSegment
    {
        public TBA()
        {
            Name = "TBA";
            CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public string Quantity { get; set; }
        public string Percent { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TBA");
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(Quantity);
            w.Values.Add(Percent);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        // The composite is created in the constructor and filled in place here,
                        // not replaced, so it must not have been set to null beforehand.
                        CompositeUnitOfMeasure.Init(el, this);
                        break;
                    case 1:
                        Quantity = GetValue(el);
                        break;
                    case 2:
                        Percent = GetValue(el);
                        break;
                }
            }
        }
    }
}
