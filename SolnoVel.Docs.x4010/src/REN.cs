namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Rate Negotiations
  /// </summary>
  public class REN : DocumentSegment
  {

    /// <summary>
    /// Rate Negotiations
    /// </summary>
    public REN()
    {
      Name = "REN"; 
    }

    /// <summary>
    /// Rate Request/Response Code
    /// </summary>
    public string RateRequestResponseCode { get; set; }

    /// <summary>
    /// Standard Carrier Alpha Code
    /// </summary>
    public string StandardCarrierAlphaCode { get; set; }

    /// <summary>
    /// Description
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Standard Carrier Alpha Code
    /// </summary>
    public string StandardCarrierAlphaCode1 { get; set; }

    /// <summary>
    /// Rate Request/Response Code
    /// </summary>
    public string RateRequestResponseCode1 { get; set; }

    /// <summary>
    /// Standard Carrier Alpha Code
    /// </summary>
    public string StandardCarrierAlphaCode2 { get; set; }

    /// <summary>
    /// Yes/No Condition or Response Code
    /// </summary>
    public string YesNoConditionOrResponseCode { get; set; }

    /// <summary>
    /// "REN"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base output comes before the tag.
      base.Write(w);
      w.Values.Add("REN");
      // The two request codes and the three carrier codes are told apart only by position, so this
      // order must stay identical to the indexes in Load.
      w.Values.Add(this.RateRequestResponseCode);
      w.Values.Add(this.StandardCarrierAlphaCode);
      w.Values.Add(this.Description);
      w.Values.Add(this.StandardCarrierAlphaCode1);
      w.Values.Add(this.RateRequestResponseCode1);
      w.Values.Add(this.StandardCarrierAlphaCode2);
      w.Values.Add(this.YesNoConditionOrResponseCode);
      // All seven values must be added before the buffer write.
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Rate Negotiations
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // Trailing properties keep their earlier values when the segment is short.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // Any element beyond index 6 is dropped.
        switch (i)
        {
        case 0:
            RateRequestResponseCode =  GetValue(element);
            break;
        case 1:
            StandardCarrierAlphaCode =  GetValue(element);
            break;
        case 2:
            Description =  GetValue(element);
            break;
        case 3:
            // Index 3 goes to StandardCarrierAlphaCode1 and index 5 to StandardCarrierAlphaCode2.
            StandardCarrierAlphaCode1 =  GetValue(element);
            break;
        case 4:
            RateRequestResponseCode1 =  GetValue(element);
            break;
        case 5:
            StandardCarrierAlphaCode2 =  GetValue(element);
            break;
        case 6:
            YesNoConditionOrResponseCode =  GetValue(element);
            break;
        }
    }
    }

  }

}
