/*
 * Maps one segment, whose first element is a composite and whose other three elements are plain
 * strings, to properties and back. Write and Load use the same positions, so a loaded instance
 * writes its elements in the order it read them.
 */
using System.Text;
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class AWD : DocumentSegment
    {
        public AWD()
        {
            Name = "AWD";

            // Created here so Write and Load can call GetString and Init on it without a null
            // check. Assigning null through the setter would make both of them throw.
            AmountQualifyingDescription = new AmountQualifyingDescription();
        }

        public AmountQualifyingDescription AmountQualifyingDescription { get; set; }

        public string MonetaryAmount { get; set; }

        public string FreeFormMessage { get; set; }

        public string CurrencyCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("AWD");

            // The composite is turned into one string using the composite terminator character
            // from w's delimiters, so it fills a single element slot.
            w.Values.Add(AmountQualifyingDescription.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount);
            w.Values.Add(FreeFormMessage);
            w.Values.Add(CurrencyCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: AmountQualifyingDescription.Init(e, this); break;
                    case 1: MonetaryAmount = GetValue(e); break; 
                    case 2: FreeFormMessage = GetValue(e); break; 
                    case 3: CurrencyCode = GetValue(e); break; 
                }
            }
        }
    }
}
