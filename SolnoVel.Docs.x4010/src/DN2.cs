/*
 * Maps the DN2 segment's five elements: Write emits the tag and the properties in order between
 * the base-class calls, and Load fills them from the segment by element index.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DN2 : DocumentSegment
    {
        public DN2()
        {
            Name = "DN2";
        }
        public String ReferenceIdentification { get; set; }
        public String ToothStatusCode { get; set; }
        public String Quantity { get; set; }
        public String DateTimePeriodFormatQualifier { get; set; }
        public String DateTimePeriod { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DN2");
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(ToothStatusCode);
            w.Values.Add(Quantity);
            // DateTimePeriodFormatQualifier and DateTimePeriod stay adjacent, at indexes 3 and 4
            // in Load, so any reordering here must be mirrored there.
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 4 are skipped, and a three-element segment leaves both date
            // fields untouched.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: ReferenceIdentification = GetValue(e);
                        break;
                    case 1: ToothStatusCode = GetValue(e);
                        break;
                    case 2: Quantity = GetValue(e);
                        break;
                    case 3: DateTimePeriodFormatQualifier = GetValue(e);
                        break;
                    case 4: DateTimePeriod = GetValue(e);
                        break;
                }
            }
        }
    }
}
