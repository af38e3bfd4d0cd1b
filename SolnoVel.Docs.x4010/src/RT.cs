/*
 * Holds one RT segment as twelve string elements, the widest plain-string layout in this group
 * apart from RTS. Write adds the tag and then every element in declaration order to w.Values and
 * then calls WriteToBuffer. Load maps indices 0 to 11 onto the same properties in the same order.
 * Adding, removing or reordering an element therefore needs matching changes in both methods.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class RT : DocumentSegment
    {
        public RT()
        {
            Name = "RT";
        }
        
        public string RateValueQualifier { get; set; }
        public string StandardPointLocationCode { get; set; }
        public string DealerCode { get; set; }
        public string VehicleServiceCode { get; set; }
        public string DistanceQualifier { get; set; }
        public string TariffDistance { get; set; }
        public string NationalMotorFreightTransportationAssociationLocationName { get; set; }
        public string StateOrProvinceCode { get; set; }
        /// <summary>
        /// Name1 is an element value at index 8. It is separate from the inherited Name property,
        /// which the constructor sets to the tag.
        /// </summary>
        public string Name1 { get; set; }
        public string AddressInformation { get; set; }
        /// <summary>
        /// IdentificationCode comes before IdentificationCodeQualifier here, at indices 10 and 11,
        /// in both Write and Load.
        /// </summary>
        public string IdentificationCode { get; set; }
        public string IdentificationCodeQualifier { get; set; }

        public override void Write(WriteArguments w)
        {
            // The twelve element values follow the tag, so w.Values gets thirteen entries from
            // this method after base.Write.
            base.Write(w);
            w.Values.Add("RT");
            w.Values.Add(RateValueQualifier);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(DealerCode);
            w.Values.Add(VehicleServiceCode);
            w.Values.Add(DistanceQualifier);
            w.Values.Add(TariffDistance);
            w.Values.Add(NationalMotorFreightTransportationAssociationLocationName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(Name1);
            w.Values.Add(AddressInformation);
            w.Values.Add(IdentificationCode);
            w.Values.Add(IdentificationCodeQualifier);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only the elements that are present are assigned. With nine elements, for example,
            // AddressInformation, IdentificationCode and IdentificationCodeQualifier keep their
            // prior values. Elements beyond index 11 are ignored.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        RateValueQualifier = GetValue(element);
                        break;
                    case 1:
                        StandardPointLocationCode = GetValue(element);
                        break;
                    case 2:
                        DealerCode = GetValue(element);
                        break;
                    case 3:
                        VehicleServiceCode = GetValue(element);
                        break;
                    case 4:
                        DistanceQualifier = GetValue(element);
                        break;
                    case 5:
                        TariffDistance = GetValue(element);
                        break;
                    case 6:
                        NationalMotorFreightTransportationAssociationLocationName = GetValue(element);
                        break;
                    case 7:
                        StateOrProvinceCode = GetValue(element);
                        break;
                    case 8:
                        Name1 = GetValue(element);
                        break;
                    case 9:
                        AddressInformation = GetValue(element);
                        break;
                    case 10:
                        IdentificationCode = GetValue(element);
                        break;
                    case 11:
                        IdentificationCodeQualifier = GetValue(element);
                        break;
                }
            }
        }
    }
}
