/*
 * Maps seven string elements of one segment to properties and back. Write adds the tag and the
 * seven properties between base.Write and base.WriteToBuffer. Load assigns element i to the
 * property that Write puts in position i after the tag.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B10 : DocumentSegment
    {
        public B10()
        {
            Name = "B10";
        }

        public string ReferenceIdentification { get; set; }

        public string ShipmentIdentificationNumber { get; set; }

        public string StandardCarrierAlphaCode { get; set; }

        public string InquiryRequestNumber { get; set; }

        public string ReferenceIdentificationQualifier { get; set; }

        /// <summary>
        /// Second reference identification, told apart from the first only by position: element 5
        /// rather than element 0.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }

        public string YesNoConditionOrResponseCode { get; set; }


        /// <summary>
        /// Reordering these Add calls without changing the Load cases would swap fields across a
        /// load and a write.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B10");

            w.Values.Add(ReferenceIdentification);
            w.Values.Add(ShipmentIdentificationNumber);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(InquiryRequestNumber);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(YesNoConditionOrResponseCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indexes above 6 fall through the switch unassigned. Missing trailing elements leave
            // their properties as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: ReferenceIdentification = GetValue(e); break; 
                    case 1: ShipmentIdentificationNumber = GetValue(e); break; 
                    case 2: StandardCarrierAlphaCode = GetValue(e); break; 
                    case 3: InquiryRequestNumber = GetValue(e); break; 
                    case 4: ReferenceIdentificationQualifier = GetValue(e); break; 
                    case 5: ReferenceIdentification1 = GetValue(e); break; 
                    case 6: YesNoConditionOrResponseCode = GetValue(e); break; 
                }
            }
        }
    }
}
