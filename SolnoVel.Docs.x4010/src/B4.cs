/*
 * Maps thirteen string elements of one segment to properties and back. Write adds the tag and the
 * thirteen properties between base.Write and base.WriteToBuffer, and Load assigns each element to
 * the property Write places at the same position. StatusTime, Date and EquipmentNumberCheckDigit
 * are kept as text, so no time, date or check-digit validation happens here.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B4 : DocumentSegment
    {
        public B4()
        {
            Name = "B4";
        }

        public string SpecialHandlingCode { get; set; }

        public string InquiryRequestNumber { get; set; }

        public string ShipmentStatusCode { get; set; }

        public string Date { get; set; }

        public string StatusTime { get; set; }

        public string StatusLocation { get; set; }

        public string EquipmentInitial { get; set; }

        public string EquipmentNumber { get; set; }

        public string EquipmentStatusCode { get; set; }

        public string EquipmentType { get; set; }

        public string LocationIdentifier { get; set; }

        public string LocationQualifier { get; set; }

        public string EquipmentNumberCheckDigit { get; set; }


        /// <summary>
        /// Every value is added after base.Write and before base.WriteToBuffer, so new elements
        /// belong inside that window.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B4");

            // Each value's position here, minus the tag, is its case number in Load:
            // SpecialHandlingCode is 0 and EquipmentNumberCheckDigit is 12.
            w.Values.Add(SpecialHandlingCode);
            w.Values.Add(InquiryRequestNumber);
            w.Values.Add(ShipmentStatusCode);
            w.Values.Add(Date);
            w.Values.Add(StatusTime);
            w.Values.Add(StatusLocation);
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(EquipmentStatusCode);
            w.Values.Add(EquipmentType);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(LocationQualifier);
            w.Values.Add(EquipmentNumberCheckDigit);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indices 0 to 12 are handled. For a segment of ten elements, the switch sets
            // SpecialHandlingCode through EquipmentType and leaves LocationIdentifier,
            // LocationQualifier and EquipmentNumberCheckDigit as they were.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: SpecialHandlingCode = GetValue(e); break; 
                    case 1: InquiryRequestNumber = GetValue(e); break; 
                    case 2: ShipmentStatusCode = GetValue(e); break; 
                    case 3: Date = GetValue(e); break; 
                    case 4: StatusTime = GetValue(e); break; 
                    case 5: StatusLocation = GetValue(e); break; 
                    case 6: EquipmentInitial = GetValue(e); break; 
                    case 7: EquipmentNumber = GetValue(e); break; 
                    case 8: EquipmentStatusCode = GetValue(e); break; 
                    case 9: EquipmentType = GetValue(e); break; 
                    case 10: LocationIdentifier = GetValue(e); break; 
                    case 11: LocationQualifier = GetValue(e); break; 
                    case 12: EquipmentNumberCheckDigit = GetValue(e); break; 
                }
            }
        }
    }
}
