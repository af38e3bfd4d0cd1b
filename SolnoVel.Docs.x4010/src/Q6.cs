
/*
 * Represents a Q6 segment as twelve string properties and copies them between a parsed
 * LightWeightSegment and the writer's value list. Load assigns by element position, starting with
 * Weight at index 0. Write appends the "Q6" tag and then the same twelve properties in the same
 * order before calling WriteToBuffer. Amounts, weights and quantities are kept as raw text, with
 * no unit or currency conversion done here.
 */
namespace SolnoVel.Docs.x4010
{
    public class Q6 : DocumentSegment
    {
        public Q6()
        {
            Name = "Q6";
        }
        public string Weight
        {
            get;
            set;
        }
        public string WeightUnitCode
        {
            get;
            set;
        }
        public string WeightQualifier
        {
            get;
            set;
        }
        public string LadingQuantity
        {
            get;
            set;
        }
        public string PackagingFormCode
        {
            get;
            set;
        }
        public string ShipmentMethodOfPayment
        {
            get;
            set;
        }
        public string NetAmountDue
        {
            get;
            set;
        }
        public string CurrencyCode
        {
            get;
            set;
        }
        public string UnitOfTimePeriodOrInterval
        {
            get;
            set;
        }
        public string ServiceStandard
        {
            get;
            set;
        }
        public string ServiceLevelCode
        {
            get;
            set;
        }
        /// <summary>
        /// Second service level code, held separately from ServiceLevelCode; it occupies the last
        /// slot, Load index 11.
        /// </summary>
        public string ServiceLevelCode1
        {
            get;
            set;
        }

        /// <summary>
        /// Each property is added even when null, so the twelfth value after the tag is
        /// ServiceLevelCode1 and every earlier value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("Q6");
            w.Values.Add(Weight);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(WeightQualifier);
            w.Values.Add(LadingQuantity);
            w.Values.Add(PackagingFormCode);
            w.Values.Add(ShipmentMethodOfPayment);
            w.Values.Add(NetAmountDue);
            w.Values.Add(CurrencyCode);
            w.Values.Add(UnitOfTimePeriodOrInterval);
            w.Values.Add(ServiceStandard);
            w.Values.Add(ServiceLevelCode);
            w.Values.Add(ServiceLevelCode1);

            WriteToBuffer(w);
        }

        /// <summary>
        /// A segment with fewer than twelve elements updates only the leading properties. With 7
        /// elements, Weight through NetAmountDue are set and CurrencyCode onward keep their prior
        /// values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Any element after index 11 matches no case and is ignored.
                switch (i)
                {
                    case 0:
                        Weight = GetValue(element);
                        break;
                    case 1:
                        WeightUnitCode = GetValue(element);
                        break;
                    case 2:
                        WeightQualifier = GetValue(element);
                        break;
                    case 3:
                        LadingQuantity = GetValue(element);
                        break;
                    case 4:
                        PackagingFormCode = GetValue(element);
                        break;
                    case 5:
                        ShipmentMethodOfPayment = GetValue(element);
                        break;
                    case 6:
                        NetAmountDue = GetValue(element);
                        break;
                    case 7:
                        CurrencyCode = GetValue(element);
                        break;
                    case 8:
                        UnitOfTimePeriodOrInterval = GetValue(element);
                        break;
                    case 9:
                        ServiceStandard = GetValue(element);
                        break;
                    case 10:
                        ServiceLevelCode = GetValue(element);
                        break;
                    case 11:
                        ServiceLevelCode1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
