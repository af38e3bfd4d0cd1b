using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Holds one SMS segment. Write emits the elements in a fixed order and Load reads them back by
    /// the same position, so both lists must change together.
    /// </summary>
    public class SMS : DocumentSegment
    {
        public SMS()
        {
            // The segment name sits in Name; the tag string in Write is added on its own and must
            // match it.
            this.Name = "SMS";
        }
        
        /// <summary>
        /// A unique code identifying the motor carrier or shipper assigned by the Interstate Commerce O
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// Freight Station Accounting Code (FY_Code)
        /// </summary>
        public string FreightStationAccountingCode { get; set; }

        /// <summary>
        /// Rule 260 junction code
        /// </summary>
        public string Rule260JunctionCode { get; set; }

        /// <summary>
        /// Postal Code
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// Code indicating the type of reciprocal switch performed by start carrier.
        /// </summary>
        public string ReciprocalSwitchCode { get; set; }

        /// <summary>
        /// TM - Time
        /// </summary>
        public string TimeCode { get; set; }

        /// <summary>
        /// Code identifying a specific location
        /// </summary>
        public string LocationIdentifier { get; set; }

        /// <summary>
        /// Code identifying a specific location
        /// </summary>
        public string LocationIdentifier1 { get; set; }

        /// <summary>
        /// A code that specifies the type of response
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Code identifying a specific industry code
        /// </summary>
        public string IdentificationCode { get; set; }

        /// <summary>
        /// A code that specifies the type of response
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }


        /// <summary>
        /// Nulls are added as they are, so an unset property still fills its slot and later
        /// elements keep their positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base call comes first so its setup runs before this segment adds any values.
            base.Write(w);
            // The tag goes first; StandardCarrierAlphaCode follows as the first data element,
            // which Load reads as index 0.
            w.Values.Add("SMS");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(FreightStationAccountingCode);
            w.Values.Add(Rule260JunctionCode);
            w.Values.Add(PostalCode);
            w.Values.Add(ReciprocalSwitchCode);
            w.Values.Add(TimeCode);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(LocationIdentifier1);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(IdentificationCode);
            w.Values.Add(YesNoConditionOrResponseCode1);
            // Flushes the collected values. Adding any value after this call would leave it out of
            // this segment.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Element index 0 is the first data element after the tag, so case 0 maps to the first
        /// property that Write adds after "SMS".
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave their properties unchanged, so loading into a reused
            // instance keeps the old values there.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 1:
                        this.FreightStationAccountingCode = GetValue(element);
                        break;
                    case 2:
                        this.Rule260JunctionCode = GetValue(element);
                        break;
                    case 3:
                        this.PostalCode = GetValue(element);
                        break;
                    case 4:
                        this.ReciprocalSwitchCode = GetValue(element);
                        break;
                    case 5:
                        this.TimeCode = GetValue(element);
                        break;
                    case 6:
                        this.LocationIdentifier = GetValue(element);
                        break;
                    case 7:
                        this.LocationIdentifier1 = GetValue(element);
                        break;
                    case 8:
                        this.YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 9:
                        this.IdentificationCode = GetValue(element);
                        break;
                    // Any element past index 10 matches no case and is dropped without an error.
                    case 10:
                        this.YesNoConditionOrResponseCode1 = GetValue(element);
                        break;
                }
            }
        }
    }

}
