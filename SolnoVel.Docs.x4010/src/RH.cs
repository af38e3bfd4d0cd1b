namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Rate Heading
  /// </summary>
  public class RH : DocumentSegment
  {

    /// <summary>
    /// Rate Heading
    /// </summary>
    public RH()
    {
      Name = "RH"; 
    }

    /// <summary>
    /// Tariff Service Code
    /// </summary>
    public string TariffServiceCode { get; set; }

    /// <summary>
    /// Rate Value Qualifier
    /// </summary>
    public string RateValueQualifier { get; set; }

    /// <summary>
    /// Freight Rate
    /// </summary>
    public string FreightRate { get; set; }

    /// <summary>
    /// "RH"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base output comes before the tag.
      base.Write(w);
      w.Values.Add("RH");
      w.Values.Add(this.TariffServiceCode);
      w.Values.Add(this.RateValueQualifier);
      // FreightRate is kept and written as a string, so it goes out exactly as it was read, with
      // no numeric formatting.
      w.Values.Add(this.FreightRate);
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Rate Heading
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // A short segment leaves the later properties unchanged.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // Indexes above 2 are ignored.
        switch (i)
        {
        case 0:
            TariffServiceCode =  GetValue(element);
            break;
        case 1:
            RateValueQualifier =  GetValue(element);
            break;
        case 2:
            FreightRate =  GetValue(element);
            break;
        }
    }
    }

  }

}
