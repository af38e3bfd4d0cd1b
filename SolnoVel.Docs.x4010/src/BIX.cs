/*
 * Holds the eleven string elements of a BIX segment and moves them between a LightWeightSegment
 * and the writer. Load assigns elements by index 0 through 10, and Write appends the tag and then
 * the properties in that same index order to w.Values before calling WriteToBuffer. Position alone
 * identifies each value, so adding or reordering a property means updating the case list and the
 * Add sequence together.
 */
namespace SolnoVel.Docs.x4010
{
    public class BIX : DocumentSegment
    {
        public BIX()
        {
            Name = "BIX";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string StandardCarrierAlphaCode { get; set; }
        public string Date { get; set; }
        public string InspectionLocationTypeCode { get; set; }
        public string RampIdentification { get; set; }
        public string CityName { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string InspectorIdentityCode { get; set; }
        public string DamageCodeQualifier { get; set; }
        /// <summary>
        /// IdentificationCodeQualifier and IdentificationCode occupy the last two slots, indices 9
        /// and 10, and are written back-to-back in that order.
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("BIX");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(Date);
            w.Values.Add(InspectionLocationTypeCode);
            w.Values.Add(RampIdentification);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(InspectorIdentityCode);
            w.Values.Add(DamageCodeQualifier);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With eleven cases the loop reads at most indices 0 to 10. A fourteen-element segment
            // leaves three elements unread, and a five-element one leaves properties 5 through 10
            // unchanged from any earlier load.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransactionSetPurposeCode = GetValue(element);
                        break;

                    case 1:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;

                    case 2:
                        Date = GetValue(element);
                        break;

                    case 3:
                        InspectionLocationTypeCode = GetValue(element);
                        break;

                    case 4:
                        RampIdentification = GetValue(element);
                        break;

                    case 5:
                        CityName = GetValue(element);
                        break;

                    case 6:
                        StateOrProvinceCode = GetValue(element);
                        break;

                    case 7:
                        InspectorIdentityCode = GetValue(element);
                        break;

                    case 8:
                        DamageCodeQualifier = GetValue(element);
                        break;

                    case 9:
                        IdentificationCodeQualifier = GetValue(element);
                        break;

                    case 10:
                        IdentificationCode = GetValue(element);
                        break;
                    // Elements past index 10 are ignored here.
                    default: break;
                }
            }
        }
    }
}
