/*
 * Maps the DL segment's eleven elements to properties and back. Write emits the tag and the
 * properties in a fixed sequence, and Load assigns segment elements by index in that same
 * sequence. Several properties share a name with a numeric suffix, so their index is what
 * distinguishes them.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DL : DocumentSegment
    {
        public DL()
        {
            Name = "DL";
        }
        public String ActionCode { get; set; }
        public String LaborHours { get; set; }
        public String LaborHours1 { get; set; }
        public String YesNoConditionOrResponseCode { get; set; }
        public String Amount { get; set; }
        public String Number { get; set; }
        public String Number1 { get; set; }
        public String YesNoConditionOrResponseCode1 { get; set; }
        public String YesNoConditionOrResponseCode2 { get; set; }
        public String YesNoConditionOrResponseCode3 { get; set; }
        public String YesNoConditionOrResponseCode4 { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DL");
            // Twelve values are appended in total, the tag plus one per property, whether or not
            // each property has been set.
            w.Values.Add(ActionCode);
            w.Values.Add(LaborHours);
            w.Values.Add(LaborHours1);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(Amount);
            w.Values.Add(Number);
            w.Values.Add(Number1);
            // The five YesNoConditionOrResponseCode properties are not consecutive: the unsuffixed
            // one is element index 3, while the suffixed 1 to 4 occupy indexes 7 to 10.
            w.Values.Add(YesNoConditionOrResponseCode1);
            w.Values.Add(YesNoConditionOrResponseCode2);
            w.Values.Add(YesNoConditionOrResponseCode3);
            w.Values.Add(YesNoConditionOrResponseCode4);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indexes 0 to 10 have cases. Properties beyond the last supplied element keep
            // their prior values, so loading a shorter segment into a used instance leaves earlier
            // data in those properties.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: ActionCode = GetValue(e);
                        break;
                    case 1: LaborHours = GetValue(e);
                        break;
                    case 2: LaborHours1 = GetValue(e);
                        break;
                    case 3: YesNoConditionOrResponseCode = GetValue(e);
                        break;
                    case 4: Amount = GetValue(e);
                        break;
                    case 5: Number = GetValue(e);
                        break;
                    case 6: Number1 = GetValue(e);
                        break;
                    case 7: YesNoConditionOrResponseCode1 = GetValue(e);
                        break;
                    case 8: YesNoConditionOrResponseCode2 = GetValue(e);
                        break;
                    case 9: YesNoConditionOrResponseCode3 = GetValue(e);
                        break;
                    case 10: YesNoConditionOrResponseCode4 = GetValue(e);
                        break;
                }
            }
        }
    }
}
