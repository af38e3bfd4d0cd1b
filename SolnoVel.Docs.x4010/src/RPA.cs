/*
 * Holds one RPA segment. Four plain string elements surround one composite element, a
 * CompositeUnitOfMeasure at index 3. Write and Load handle the string elements directly and
 * delegate the composite to that object, using the same positional order in both directions.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RPA : DocumentSegment
    {
        public RPA()
        {
            Name = "RPA";
            // The composite is created here because both Write and Load dereference it without a
            // null check. Assigning null to the property would make either method throw.
            CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        public string RateOrValueTypeCode { get; set; }
        public string MonetaryAmount { get; set; }

        //Rate
        public string Rate { get; set; }
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }
        public string Percent { get; set; }
        
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("RPA");
            w.Values.Add(RateOrValueTypeCode);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(Rate);
            // The composite is turned into a single value joined by the composite terminator from
            // w.Delimiters, so it takes one slot in w.Values like any other element.
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(Percent);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        RateOrValueTypeCode = GetValue(element);
                        break;
                    case 1:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        Rate = GetValue(element);
                        break;
                    case 3:
                        // Init fills the existing composite object in place and gets this segment
                        // as a second argument, instead of the property being replaced with a new
                        // object.
                        CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 4:
                        Percent = GetValue(element);
                        break;
                }
            }
        }
    }
}
