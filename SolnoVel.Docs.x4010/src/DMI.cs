/*
 * Converts the DMI segment, which has twelve positional elements, to and from properties. Write
 * appends the tag and then each property in order between base.Write and base.WriteToBuffer, and
 * Load steps through the segment's elements and assigns each one by index. Name1 is separate from
 * the inherited Name, which holds the tag set in the constructor; Write emits Name1 as the third
 * value.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DMI : DocumentSegment
    {
        public DMI()
        {
            Name = "DMI";
        }
        public String MaintenanceOperationCode { get; set; }
        public String DataMaintenanceNumber { get; set; }
        public String Name1 { get; set; }
        /// <summary>
        /// AddressInformation and AddressInformation1 are adjacent here and at indexes 3 and 4 in
        /// Load, and their position is the only difference between them.
        /// </summary>
        public String AddressInformation { get; set; }
        public String AddressInformation1 { get; set; }
        public String CityName { get; set; }
        public String StateOrProvinceCode { get; set; }
        public String PostalCode { get; set; }
        public String CountryCode { get; set; }
        public String CommunicationNumberQualifier { get; set; }
        public String CommunicationNumber { get; set; }
        public String NoteIdentificationNumber { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DMI");
            w.Values.Add(MaintenanceOperationCode);
            w.Values.Add(DataMaintenanceNumber);
            w.Values.Add(Name1);
            w.Values.Add(AddressInformation);
            w.Values.Add(AddressInformation1);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(PostalCode);
            w.Values.Add(CountryCode);
            w.Values.Add(CommunicationNumberQualifier);
            w.Values.Add(CommunicationNumber);
            w.Values.Add(NoteIdentificationNumber);
            // Thirteen values reach the buffer per call: the tag plus twelve properties.
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // An element at index 12 or above matches no case. A segment of nine elements sets
            // properties up to CountryCode and leaves the communication fields and
            // NoteIdentificationNumber unchanged.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: MaintenanceOperationCode = GetValue(e);
                        break;
                    case 1: DataMaintenanceNumber = GetValue(e);
                        break;
                    case 2: Name1 = GetValue(e);
                        break;
                    case 3: AddressInformation = GetValue(e);
                        break;
                    case 4: AddressInformation1 = GetValue(e);
                        break;
                    case 5: CityName = GetValue(e);
                        break;
                    case 6: StateOrProvinceCode = GetValue(e);
                        break;
                    case 7: PostalCode = GetValue(e);
                        break;
                    case 8: CountryCode = GetValue(e);
                        break;
                    case 9: CommunicationNumberQualifier = GetValue(e);
                        break;
                    case 10: CommunicationNumber = GetValue(e);
                        break;
                    case 11: NoteIdentificationNumber = GetValue(e);
                        break;
                }
            }
        }
    }
}
