/*
 * Holds one DP segment as sixteen text properties and converts it both ways. Load copies parsed
 * elements into the properties by position. Write appends the DP tag and then every property, in
 * that same order, to w.Values before WriteToBuffer is called. No value is parsed or checked, so
 * amounts, quantities and percents stay as the text they arrived as.
 */
namespace SolnoVel.Docs.x4010
{
	public class DP : DocumentSegment
	{
		public DP() : base()
		{ 
			// Name gets the same tag text that Write adds as the first value, so changing one
			// without the other makes them disagree.
			Name = "DP"; 
		}

        public string ActionCode { get; set; }
        public string ProductServiceID { get; set; }
        public string Amount { get; set; }
        public string Amount1 { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string ConditionIndicator { get; set; }
        public string YesNoConditionOrResponseCode1 { get; set; }
        public string YesNoConditionOrResponseCode2 { get; set; }
        public string YesNoConditionOrResponseCode3 { get; set; }
        public string YesNoConditionOrResponseCode4 { get; set; }
        /// <summary>
        /// Element 10 in Load and the eleventh value after the tag in Write.
        /// </summary>
        public string Quantity { get; set; }
        public string ProductServiceID1 { get; set; }
        public string FreeformDescription { get; set; }
        public string Percent { get; set; }
        public string AllowanceOrChargeTotalAmount { get; set; }
        public string YesNoConditionOrResponseCode5 { get; set; }


		public override void Write(WriteArguments w)
        {
            // Runs before any DP value is added, so whatever the base step does with w happens
            // ahead of the tag and fields.
            base.Write(w);
            w.Values.Add("DP");
            // Every property is added whether it is set or not, so each one keeps a fixed place in
            // the list: ActionCode is first after the tag and YesNoConditionOrResponseCode5 is
            // sixteenth.
            w.Values.Add(ActionCode);
            w.Values.Add(ProductServiceID);
            w.Values.Add(Amount);
            w.Values.Add(Amount1);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(ConditionIndicator);
            w.Values.Add(YesNoConditionOrResponseCode1);
            w.Values.Add(YesNoConditionOrResponseCode2);
            w.Values.Add(YesNoConditionOrResponseCode3);
            w.Values.Add(YesNoConditionOrResponseCode4);
            w.Values.Add(Quantity);
            w.Values.Add(ProductServiceID1);
            w.Values.Add(FreeformDescription);
            w.Values.Add(Percent);
            w.Values.Add(AllowanceOrChargeTotalAmount);
            w.Values.Add(YesNoConditionOrResponseCode5);


            // Called only after all seventeen entries, the tag plus sixteen values, are in
            // w.Values.
            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            // The element index picks the property, so element 0 becomes ActionCode even though
            // Write puts the tag ahead of it. A three-element segment sets only ActionCode,
            // ProductServiceID and Amount, and the other thirteen keep their earlier values.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // Indices past 15 match no case and are dropped, so a segment with 18 elements
                // loses its last two.
                switch (i)
                {
                    case 0: 
                        ActionCode = GetValue(element);
                        break;
                    case 1: 
                        ProductServiceID = GetValue(element);
                        break;
                    case 2: 
                        Amount = GetValue(element);
                        break;
                    case 3: 
                        Amount1 = GetValue(element);
                        break;
                    case 4: 
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 5: 
                        ConditionIndicator = GetValue(element);
                        break;
                    case 6: 
                        YesNoConditionOrResponseCode1 = GetValue(element);
                        break;
                    case 7: 
                        YesNoConditionOrResponseCode2 = GetValue(element);
                        break;
                    case 8: 
                        YesNoConditionOrResponseCode3 = GetValue(element);
                        break;
                    case 9: 
                        YesNoConditionOrResponseCode4 = GetValue(element);
                        break;
                    case 10: 
                        Quantity = GetValue(element);
                        break;
                    case 11: 
                        ProductServiceID1 = GetValue(element);
                        break;
                    case 12: 
                        FreeformDescription = GetValue(element);
                        break;
                    case 13: 
                        Percent = GetValue(element);
                        break;
                    case 14: 
                        AllowanceOrChargeTotalAmount = GetValue(element);
                        break;
                    case 15: 
                        YesNoConditionOrResponseCode5 = GetValue(element);
                        break;

                }
            }
        }
    }

}
