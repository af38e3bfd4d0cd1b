
/*
 * Stores the eighteen elements of a Q5 status segment as strings and converts them to and from the
 * positional form used by Load and Write. Load walks the parsed elements and assigns each one by
 * index. Write emits the "Q5" tag, then the same eighteen properties in identical order, and
 * finishes with WriteToBuffer. A reference qualifier, a reference and a direction code appear
 * twice, once plainly and once with a 1 suffix, in adjacent slots 10–12 and 13–15. Nothing is
 * validated or converted, so Date and Time stay in whatever text form they arrived in.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Status Details (LTL)
    /// Pos: 090 Max: 1
    /// Heading
    /// </summary>
    public class Q5 : DocumentSegment
    {
        public Q5()
        {
            Name = "Q5";
        }
        /// <summary>
        /// Use to report the status of a load or stop-off
        /// </summary>
        public string ShipmentStatusCode
        {
            get;
            set;
        }
        public string Date
        {
            get;
            set;
        }
        public string Time
        {
            get;
            set;
        }
        public string TimeCode
        {
            get;
            set;
        }
        public string StatusReasonCode
        {
            get;
            set;
        }
        public string CityName
        {
            get;
            set;
        }
        /// <summary>
        /// State code = code list for the US States
        /// </summary>
        public string StateOrProvinceCode
        {
            get;
            set;
        }
        public string CountryCode
        {
            get;
            set;
        }
        public string EquipmentInitial
        {
            get;
            set;
        }
        public string EquipmentNumber
        {
            get;
            set;
        }
        /// <summary>
        /// First reference triple, at Load indexes 10 to 12; the suffixed triple follows at 13 to
        /// 15. Swapping the two triples in only one of Write or Load would exchange the two
        /// references on a round trip.
        /// </summary>
        public string ReferenceIdentificationQualifier
        {
            get;
            set;
        }
        public string ReferenceIdentification
        {
            get;
            set;
        }
        public string DirectionIdentifierCode
        {
            get;
            set;
        }
        public string ReferenceIdentificationQualifier1
        {
            get;
            set;
        }
        public string ReferenceIdentification1
        {
            get;
            set;
        }
        public string DirectionIdentifierCode1
        {
            get;
            set;
        }
        public string Percent
        {
            get;
            set;
        }
        public string PickupOrDeliveryCode
        {
            get;
            set;
        }

        /// <summary>
        /// Appends the base output, the tag, and then all eighteen properties. Null or empty
        /// properties are still added, so later values keep their slots.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("Q5");
            w.Values.Add(ShipmentStatusCode);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(TimeCode);
            w.Values.Add(StatusReasonCode);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(CountryCode);
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            // The order here mirrors Load: ReferenceIdentificationQualifier is the eleventh value
            // after the tag and Load's case 10.
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(DirectionIdentifierCode);
            w.Values.Add(ReferenceIdentificationQualifier1);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(DirectionIdentifierCode1);
            w.Values.Add(Percent);
            w.Values.Add(PickupOrDeliveryCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Assigns properties by element index and never clears the ones beyond the supplied count.
        /// Loading an instance first with 18 elements and then with 5 leaves CityName through
        /// PickupOrDeliveryCode holding the first segment's values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Indexes above 17 fall through the switch with no effect.
                switch (i)
                {
                    case 0:
                        ShipmentStatusCode = GetValue(element);
                        break;
                    case 1:
                        Date = GetValue(element);
                        break;
                    case 2:
                        Time = GetValue(element);
                        break;
                    case 3:
                        TimeCode = GetValue(element);
                        break;
                    case 4:
                        StatusReasonCode = GetValue(element);
                        break;
                    case 5:
                        CityName = GetValue(element);
                        break;
                    case 6:
                        StateOrProvinceCode = GetValue(element);
                        break;
                    case 7:
                        CountryCode = GetValue(element);
                        break;
                    case 8:
                        EquipmentInitial = GetValue(element);
                        break;
                    case 9:
                        EquipmentNumber = GetValue(element);
                        break;
                    case 10:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 11:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 12:
                        DirectionIdentifierCode = GetValue(element);
                        break;
                    case 13:
                        ReferenceIdentificationQualifier1 = GetValue(element);
                        break;
                    case 14:
                        ReferenceIdentification1 = GetValue(element);
                        break;
                    case 15:
                        DirectionIdentifierCode1 = GetValue(element);
                        break;
                    case 16:
                        Percent = GetValue(element);
                        break;
                    case 17:
                        PickupOrDeliveryCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
