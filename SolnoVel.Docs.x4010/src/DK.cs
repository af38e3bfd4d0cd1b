/*
 * Converts the DK segment, which has ten positional elements, to and from properties. Write
 * appends the tag and then each property in the order of Load's cases, between base.Write and
 * base.WriteToBuffer. Load walks the incoming elements and assigns each one by its index.
 * Reordering either side alone would shift every later value into the wrong property.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DK : DocumentSegment
    {
        public DK()
        {
            Name = "DK";
        }
        public String StandardCarrierAlphaCode { get; set; }
        public String DocketControlNumber { get; set; }
        public String DocketIdentification { get; set; }
        public String RevisionNumber { get; set; }
        public String ConveyanceCode { get; set; }
        public String DocketTypeCode { get; set; }
        public String Date { get; set; }
        public String Date1 { get; set; }
        public String ApplicationType { get; set; }
        public String GroupTitle { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DK");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(DocketControlNumber);
            w.Values.Add(DocketIdentification);
            w.Values.Add(RevisionNumber);
            w.Values.Add(ConveyanceCode);
            w.Values.Add(DocketTypeCode);
            // Date and Date1 are told apart only by position: Date is element index 6 and Date1 is
            // index 7 in Load.
            w.Values.Add(Date);
            w.Values.Add(Date1);
            w.Values.Add(ApplicationType);
            w.Values.Add(GroupTitle);
            // All ten properties are added even when unset, so eleven entries, including the tag,
            // are appended on every call.
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // An element at index 10 or later matches no case and is skipped without error.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: StandardCarrierAlphaCode = GetValue(e);
                        break;
                    case 1: DocketControlNumber = GetValue(e);
                        break;
                    case 2: DocketIdentification = GetValue(e);
                        break;
                    case 3: RevisionNumber = GetValue(e);
                        break;
                    case 4: ConveyanceCode = GetValue(e);
                        break;
                    case 5: DocketTypeCode = GetValue(e);
                        break;
                    case 6: Date = GetValue(e);
                        break;
                    case 7: Date1 = GetValue(e);
                        break;
                    case 8: ApplicationType = GetValue(e);
                        break;
                    case 9: GroupTitle = GetValue(e);
                        break;
                }
            }
        }
    }
}
