namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Allowance or Charge
    /// </summary>
    public class G72 : DocumentSegment
    {
        /// <summary>
        /// The tag must match the literal added in Write.
        /// </summary>
        public G72() { Name = "G72"; }
        /// <summary>
        /// Desc: Allowance or Charge Code
        /// Type: R
        /// Format: R
        /// Len: 1 - 3
        /// </summary>
        public string AllowanceOrChargeCode { get; set; }
        /// <summary>
        /// Desc: Allowance or Charge Method of Handling Code
        /// Type: R
        /// Format: R
        /// Len: 1 - 2
        /// </summary>
        public string AllowanceOrChargeMethodOfHandlingCode { get; set; }
        /// <summary>
        /// Desc: Allowance or Charge Number
        /// Type: R
        /// Format: R
        /// Len: 1 - 12
        /// </summary>
        public string AllowanceOrChargeNumber { get; set; }
        /// <summary>
        /// Desc: Exception Number
        /// Type: R
        /// Format: AN03
        /// Len: 1 - 3
        /// </summary>
        public string ExceptionNumber { get; set; }
        /// <summary>
        /// Desc: Allowance/Charge Rate
        /// Type: R
        /// Format: N9
        /// Len: 1 - 15
        /// </summary>
        public string AllowanceOrChargeRate { get; set; }
        /// <summary>
        /// Desc: Allowance or Charge Quantity
        /// Type: S
        /// Format: N9
        /// Len: 1 - 15
        /// </summary>
        public string AllowanceOrChargeQuantity { get; set; }
        /// <summary>
        /// Desc: Unit or Basis for Measurement Code
        /// Type: S
        /// Format: R
        /// Len: 2 - 2
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }
        /// <summary>
        /// Desc: Allowance or Charge Total Amount
        /// Type: S
        /// Format: R
        /// Len: 1 - 15
        /// </summary>
        public string AllowanceOrChargeTotalAmount { get; set; }
        /// <summary>
        /// Desc: Percent
        /// Type: S
        /// Format: N9
        /// Len: 1 - 15
        /// </summary>
        public string Percent { get; set; }
        /// <summary>
        /// Desc: Dollar Basis for Percent
        /// Type: S
        /// Format: R
        /// Len: 1 - 15
        /// </summary>
        public string DollarBasisForPercent { get; set; }
        /// <summary>
        /// Desc: Option Number
        /// Type: S
        /// Format: N
        /// Len: 4 - 5
        /// </summary>
        public string OptionNumber { get; set; }
        /// <summary>
        /// Emits the tag and then eleven elements. The first five are marked required in the
        /// property notes, but nothing here checks that they are set.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before any element values are added.
            base.Write(w);

            w.Values.Add("G72");
            w.Values.Add(AllowanceOrChargeCode);
            w.Values.Add(AllowanceOrChargeMethodOfHandlingCode);
            w.Values.Add(AllowanceOrChargeNumber);
            w.Values.Add(ExceptionNumber);
            // The rate, quantity and percent elements are all held as strings. No numeric parsing
            // or rounding happens here, so the text is written exactly as it was stored.
            w.Values.Add(AllowanceOrChargeRate);
            w.Values.Add(AllowanceOrChargeQuantity);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(AllowanceOrChargeTotalAmount);
            w.Values.Add(Percent);
            w.Values.Add(DollarBasisForPercent);
            w.Values.Add(OptionNumber);

            // This call comes last, after every value has been collected.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads element positions 0 to 10 in the order Write emits them. Any element past index 10
        /// is dropped. Properties not reached by a short segment keep their earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Case 6 is the unit code that belongs with the quantity at case 5.
                switch (i)
                {
                    case 0:
                        AllowanceOrChargeCode = GetValue(element);
                        break;
                    case 1:
                        AllowanceOrChargeMethodOfHandlingCode = GetValue(element);
                        break;
                    case 2:
                        AllowanceOrChargeNumber = GetValue(element);
                        break;
                    case 3:
                        ExceptionNumber = GetValue(element);
                        break;
                    case 4:
                        AllowanceOrChargeRate = GetValue(element);
                        break;
                    case 5:
                        AllowanceOrChargeQuantity = GetValue(element);
                        break;
                    case 6:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 7:
                        AllowanceOrChargeTotalAmount = GetValue(element);
                        break;
                    case 8:
                        Percent = GetValue(element);
                        break;
                    case 9:
                        DollarBasisForPercent = GetValue(element);
                        break;
                    case 10:
                        OptionNumber = GetValue(element);
                        break;
                }
            }
        }
    }
}
