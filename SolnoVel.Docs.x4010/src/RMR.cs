using System;

namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Remittance Advice Accounts Receivable Open Item Reference
  /// </summary>
  public class RMR : DocumentSegment
  {

    /// <summary>
    /// Remittance Advice Accounts Receivable Open Item Reference
    /// </summary>
    public RMR()
    {
      Name = "RMR"; 
    }

    /// <summary>
    /// Reference Identification Qualifier
    /// </summary>
    public string ReferenceIdentificationQualifier { get; set; }

    /// <summary>
    /// Reference Identification
    /// </summary>
    public string ReferenceIdentification { get; set; }

    /// <summary>
    /// Payment Action Code
    /// </summary>
    public string PaymentActionCode { get; set; }

    /// <summary>
    /// Monetary Amount
    /// </summary>
    public string MonetaryAmount { get; set; }

    /// <summary>
    /// Monetary Amount
    /// </summary>
    public string MonetaryAmount1 { get; set; }

    /// <summary>
    /// Monetary Amount
    /// </summary>
    public string MonetaryAmount2 { get; set; }

    /// <summary>
    /// Adjustment Reason Code
    /// </summary>
    public string AdjustmentReasonCode { get; set; }

    /// <summary>
    /// Monetary Amount
    /// </summary>
    public string MonetaryAmount3 { get; set; }

    /// <summary>
    /// "RMR"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base output comes before the tag.
      base.Write(w);
      w.Values.Add("RMR");
      w.Values.Add(this.ReferenceIdentificationQualifier);
      w.Values.Add(this.ReferenceIdentification);
      w.Values.Add(this.PaymentActionCode);
      // The four amounts sit at indexes 3, 4, 5 and 7, with the adjustment code between them at 6;
      // only position tells them apart.
      w.Values.Add(this.MonetaryAmount);
      w.Values.Add(this.MonetaryAmount1);
      w.Values.Add(this.MonetaryAmount2);
      w.Values.Add(this.AdjustmentReasonCode);
      w.Values.Add(this.MonetaryAmount3);
      // All eight values must be added before this call.
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Remittance Advice Accounts Receivable Open Item Reference
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // A short segment leaves the later amounts unchanged.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // Indexes above 7 are ignored.
        switch (i)
        {
        case 0:
            ReferenceIdentificationQualifier =  GetValue(element);
            break;
        case 1:
            ReferenceIdentification =  GetValue(element);
            break;
        case 2:
            PaymentActionCode =  GetValue(element);
            break;
        case 3:
            MonetaryAmount =  GetValue(element);
            break;
        case 4:
            MonetaryAmount1 =  GetValue(element);
            break;
        case 5:
            MonetaryAmount2 =  GetValue(element);
            break;
        case 6:
            AdjustmentReasonCode =  GetValue(element);
            break;
        case 7:
            // MonetaryAmount3 comes from index 7, after the adjustment code, not straight after
            // MonetaryAmount2.
            MonetaryAmount3 =  GetValue(element);
            break;
        }
    }
    }

  }

}
