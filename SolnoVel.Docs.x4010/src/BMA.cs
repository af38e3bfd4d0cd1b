/*
 * Carries a BMA segment of eight string elements. Load copies each element into the property for
 * its index, and Write sends the tag and then the eight properties in that same order to w.Values
 * before WriteToBuffer. Date at index 3 and Date1 at index 4 are independent values kept apart
 * only by their position.
 */
namespace SolnoVel.Docs.x4010
{
    public class BMA : DocumentSegment
    {
        public BMA()
        {
            Name = "BMA";
        }

        public string TransactionSetPurposeCode { get; set; }
        public string ReferenceIdentification { get; set; }
        public string AllowanceOrChargeMethodOfHandlingCode { get; set; }
        public string Date { get; set; }
        public string Date1 { get; set; }
        public string TransactionTypeCode { get; set; }
        /// <summary>
        /// MonetaryAmount is stored and written as plain text; this class does no numeric handling.
        /// </summary>
        public string MonetaryAmount { get; set; }
        public string Description { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // Adding the tag before the properties makes Write's first value line up with Load's
            // index 0.
            w.Values.Add("BMA");
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(AllowanceOrChargeMethodOfHandlingCode);
            w.Values.Add(Date);
            w.Values.Add(Date1);
            w.Values.Add(TransactionTypeCode);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(Description);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 7 are ignored, and a shorter segment leaves the later properties
            // unchanged. For example, five elements stop at Date1.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransactionSetPurposeCode = GetValue(element);
                        break;

                    case 1:
                        ReferenceIdentification = GetValue(element);
                        break;

                    case 2:
                        AllowanceOrChargeMethodOfHandlingCode = GetValue(element);
                        break;

                    case 3:
                        Date = GetValue(element);
                        break;

                    case 4:
                        Date1 = GetValue(element);
                        break;

                    case 5:
                        TransactionTypeCode = GetValue(element);
                        break;

                    case 6:
                        MonetaryAmount = GetValue(element);
                        break;

                    case 7:
                        Description = GetValue(element);
                        break;

                    default: break;
                }
            }
        }
    }
}
