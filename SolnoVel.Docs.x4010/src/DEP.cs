/*
 * Maps the DEP segment between its property form and positional value lists. Write appends the tag
 * and the eight properties in a fixed order between two base-class calls, and Load reads elements
 * back by index into the same properties. The order in Write and the case numbers in Load must
 * stay aligned, because position alone links a value to its property.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DEP : DocumentSegment
    {
        public DEP()
        {
            // The tag set here must match the literal that Write adds, since nothing in the code
            // ties the two together.
            Name = "DEP";
        }
        public String ReferenceIdentification { get; set; }
        public String Date { get; set; }
        public String Time { get; set; }
        public String ReferenceIdentification1 { get; set; }
        public String DFIIDNumberQualifier { get; set; }
        public String DFIIdentificationNumber { get; set; }
        public String AccountNumberQualifier { get; set; }
        public String AccountNumber { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DEP");
            // Properties are appended even when unset, so positions never shift: AccountNumber is
            // always the ninth value, counting the tag.
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(DFIIDNumberQualifier);
            w.Values.Add(DFIIdentificationNumber);
            w.Values.Add(AccountNumberQualifier);
            w.Values.Add(AccountNumber);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Case i maps element i onto a property. In a nine-element segment, the extra element
            // at index 8 matches no case and is dropped. With three elements, only the first three
            // properties change and the rest keep their earlier values.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: ReferenceIdentification = GetValue(e);
                        break;
                    case 1: Date = GetValue(e);
                        break;
                    case 2: Time = GetValue(e);
                        break;
                    case 3: ReferenceIdentification1 = GetValue(e);
                        break;
                    case 4: DFIIDNumberQualifier = GetValue(e);
                        break;
                    case 5: DFIIdentificationNumber = GetValue(e);
                        break;
                    case 6: AccountNumberQualifier = GetValue(e);
                        break;
                    case 7: AccountNumber = GetValue(e);
                        break;
                }
            }
        }
    }
}
