using System;

namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Real Estate Loan Downpayment
  /// </summary>
  public class RLD : DocumentSegment
  {

    /// <summary>
    /// Real Estate Loan Downpayment
    /// </summary>
    public RLD()
    {
      Name = "RLD"; 
    }

    /// <summary>
    /// Type of Downpayment Code
    /// </summary>
    public string TypeOfDownpaymentCode { get; set; }

    /// <summary>
    /// Monetary Amount
    /// </summary>
    public string MonetaryAmount { get; set; }

    /// <summary>
    /// Description
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Amount Qualifier Code
    /// </summary>
    public string AmountQualifierCode { get; set; }

    /// <summary>
    /// "RLD"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base output comes before the tag.
      base.Write(w);
      w.Values.Add("RLD");
      w.Values.Add(this.TypeOfDownpaymentCode);
      // The amount stays a string and is written exactly as it was stored.
      w.Values.Add(this.MonetaryAmount);
      w.Values.Add(this.Description);
      w.Values.Add(this.AmountQualifierCode);
      // Every value must already be in Values.
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Real Estate Loan Downpayment
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // A short segment leaves the later properties unchanged.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // Indexes above 3 are ignored.
        switch (i)
        {
        case 0:
            TypeOfDownpaymentCode =  GetValue(element);
            break;
        case 1:
            MonetaryAmount =  GetValue(element);
            break;
        case 2:
            Description =  GetValue(element);
            break;
        case 3:
            AmountQualifierCode =  GetValue(element);
            break;
        }
    }
    }

  }

}
