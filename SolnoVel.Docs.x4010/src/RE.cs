namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Route Information
  /// </summary>
  public class RE : DocumentSegment
  {

    /// <summary>
    /// Route Information
    /// </summary>
    public RE()
    {
      Name = "RE"; 
    }

    /// <summary>
    /// Rebill Reason Code
    /// </summary>
    public string RebillReasonCode { get; set; }

    /// <summary>
    /// City Name
    /// </summary>
    public string CityName { get; set; }

    /// <summary>
    /// State or Province Code
    /// </summary>
    public string StateOrProvinceCode { get; set; }

    /// <summary>
    /// Standard Carrier Alpha Code
    /// </summary>
    public string StandardCarrierAlphaCode { get; set; }

    /// <summary>
    /// Shipment Method of Payment
    /// </summary>
    public string ShipmentMethodOfPayment { get; set; }

    /// <summary>
    /// City Name
    /// </summary>
    public string CityName1 { get; set; }

    /// <summary>
    /// State or Province Code
    /// </summary>
    public string StateOrProvinceCode1 { get; set; }

    /// <summary>
    /// Freight Station Accounting Code
    /// </summary>
    public string FreightStationAccountingCode { get; set; }

    /// <summary>
    /// "RE"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base call runs before the segment tag and element values are added, so whatever it
      // puts into the output comes first.
      base.Write(w);
      // The tag goes first, and every value after it sits at its element position plus one.
      w.Values.Add("RE");
      w.Values.Add(this.RebillReasonCode);
      w.Values.Add(this.CityName);
      w.Values.Add(this.StateOrProvinceCode);
      w.Values.Add(this.StandardCarrierAlphaCode);
      w.Values.Add(this.ShipmentMethodOfPayment);
      w.Values.Add(this.CityName1);
      w.Values.Add(this.StateOrProvinceCode1);
      w.Values.Add(this.FreightStationAccountingCode);
      // Each value has to be added before this call, because the buffer is built from everything
      // in Values at this point.
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Route Information
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // Only as many elements as the parsed segment holds are read, so any property past the last
    // one keeps its earlier value, or null on a new instance.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // An element index above 7 matches no case and is dropped without notice.
        switch (i)
        {
        case 0:
            RebillReasonCode =  GetValue(element);
            break;
        case 1:
            CityName =  GetValue(element);
            break;
        case 2:
            StateOrProvinceCode =  GetValue(element);
            break;
        case 3:
            StandardCarrierAlphaCode =  GetValue(element);
            break;
        case 4:
            ShipmentMethodOfPayment =  GetValue(element);
            break;
        case 5:
            // Position 5 fills the second city property, so CityName and CityName1 must keep this
            // order in both Load and Write.
            CityName1 =  GetValue(element);
            break;
        case 6:
            StateOrProvinceCode1 =  GetValue(element);
            break;
        case 7:
            FreightStationAccountingCode =  GetValue(element);
            break;
        }
    }
    }

  }

}
