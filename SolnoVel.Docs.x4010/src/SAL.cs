/*
 * Maps the SAL segment to seven string properties, element 0 to YesNoConditionOrResponseCode
 * through element 6 to Date1. Write puts them back after the SAL tag in the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class SAL:DocumentSegment
    {
        public SAL()
        {
            Name = "SAL";
        }

        public string YesNoConditionOrResponseCode { get; set; }

        public string Amount { get; set; }

        public string LaborRate { get; set; }

        public string NumberOfPeriods { get; set; }

        public string UnitOfTimePeriodOrInterval { get; set; }

        public string Date { get; set; }

        public string Date1 { get; set; }

        public override void Write(WriteArguments w)
        {
            // base.Write runs before this segment adds its tag. WriteToBuffer is called once, with
            // the tag and all seven values already in w.Values.
            base.Write(w);
            w.Values.Add("SAL");
            w.Values.Add(YesNoConditionOrResponseCode);
            // Amount and LaborRate are kept as strings; nothing here converts or compares them.
            w.Values.Add(Amount);
            w.Values.Add(LaborRate);
            w.Values.Add(NumberOfPeriods);
            w.Values.Add(UnitOfTimePeriodOrInterval);
            w.Values.Add(Date);
            w.Values.Add(Date1);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With a three-element segment, only YesNoConditionOrResponseCode, Amount and
            // LaborRate are assigned, and NumberOfPeriods onward keep their earlier values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        YesNoConditionOrResponseCode = GetValue(item);
                        break;
                    case 1:
                        Amount = GetValue(item);
                        break;
                    case 2:
                        LaborRate = GetValue(item);
                        break;
                    case 3:
                        NumberOfPeriods = GetValue(item);
                        break;
                    case 4:
                        UnitOfTimePeriodOrInterval = GetValue(item);
                        break;
                    case 5:
                        Date = GetValue(item);
                        break;
                    case 6:
                        Date1 = GetValue(item);
                        break;
                }
            }
        }
    }
}
