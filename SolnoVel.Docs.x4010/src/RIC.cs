namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Account Information
  /// </summary>
  public class RIC : DocumentSegment
  {

    /// <summary>
    /// Account Information
    /// </summary>
    public RIC()
    {
      Name = "RIC"; 
    }

    /// <summary>
    /// Application Error Condition Code
    /// </summary>
    public string ApplicationErrorConditionCode { get; set; }

    /// <summary>
    /// Monetary Amount
    /// </summary>
    public string MonetaryAmount { get; set; }

    /// <summary>
    /// Credit/Debit Flag Code
    /// </summary>
    public string CreditDebitFlagCode { get; set; }

    /// <summary>
    /// Account Number
    /// </summary>
    public string AccountNumber { get; set; }

    /// <summary>
    /// Account Number Qualifier
    /// </summary>
    public string AccountNumberQualifier { get; set; }

    /// <summary>
    /// DFI ID Number Qualifier
    /// </summary>
    public string DFIIDNumberQualifier { get; set; }

    /// <summary>
    /// DFI Identification Number
    /// </summary>
    public string DFIIdentificationNumber { get; set; }

    /// <summary>
    /// Account Number
    /// </summary>
    public string AccountNumber1 { get; set; }

    /// <summary>
    /// Account Number Qualifier
    /// </summary>
    public string AccountNumberQualifier1 { get; set; }

    /// <summary>
    /// DFI ID Number Qualifier
    /// </summary>
    public string DFIIDNumberQualifier1 { get; set; }

    /// <summary>
    /// DFI Identification Number
    /// </summary>
    public string DFIIdentificationNumber1 { get; set; }

    /// <summary>
    /// Account Number
    /// </summary>
    public string AccountNumber2 { get; set; }

    /// <summary>
    /// Account Number Qualifier
    /// </summary>
    public string AccountNumberQualifier2 { get; set; }

    /// <summary>
    /// DFI ID Number Qualifier
    /// </summary>
    public string DFIIDNumberQualifier2 { get; set; }

    /// <summary>
    /// DFI Identification Number
    /// </summary>
    public string DFIIdentificationNumber2 { get; set; }

    /// <summary>
    /// "RIC"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base output comes first, then the tag and fifteen values.
      base.Write(w);
      w.Values.Add("RIC");
      // There are three account groups of number, qualifier, DFI qualifier and DFI ID, at indexes
      // 3 to 6, 7 to 10 and 11 to 14; the order here must match Load exactly.
      w.Values.Add(this.ApplicationErrorConditionCode);
      // MonetaryAmount is written as the string it holds, with no numeric formatting.
      w.Values.Add(this.MonetaryAmount);
      w.Values.Add(this.CreditDebitFlagCode);
      w.Values.Add(this.AccountNumber);
      w.Values.Add(this.AccountNumberQualifier);
      w.Values.Add(this.DFIIDNumberQualifier);
      w.Values.Add(this.DFIIdentificationNumber);
      w.Values.Add(this.AccountNumber1);
      w.Values.Add(this.AccountNumberQualifier1);
      w.Values.Add(this.DFIIDNumberQualifier1);
      w.Values.Add(this.DFIIdentificationNumber1);
      w.Values.Add(this.AccountNumber2);
      w.Values.Add(this.AccountNumberQualifier2);
      w.Values.Add(this.DFIIDNumberQualifier2);
      w.Values.Add(this.DFIIdentificationNumber2);
      // All values must be added before the buffer write.
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Account Information
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // Only the elements that are present are read, and later groups stay as they were.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // Indexes above 14 are ignored.
        switch (i)
        {
        case 0:
            ApplicationErrorConditionCode =  GetValue(element);
            break;
        case 1:
            MonetaryAmount =  GetValue(element);
            break;
        case 2:
            CreditDebitFlagCode =  GetValue(element);
            break;
        case 3:
            // The first group is unsuffixed, the second uses suffix 1 and the third suffix 2.
            AccountNumber =  GetValue(element);
            break;
        case 4:
            AccountNumberQualifier =  GetValue(element);
            break;
        case 5:
            DFIIDNumberQualifier =  GetValue(element);
            break;
        case 6:
            DFIIdentificationNumber =  GetValue(element);
            break;
        case 7:
            // The second account group starts at index 7.
            AccountNumber1 =  GetValue(element);
            break;
        case 8:
            AccountNumberQualifier1 =  GetValue(element);
            break;
        case 9:
            DFIIDNumberQualifier1 =  GetValue(element);
            break;
        case 10:
            DFIIdentificationNumber1 =  GetValue(element);
            break;
        case 11:
            // The third account group starts at index 11.
            AccountNumber2 =  GetValue(element);
            break;
        case 12:
            AccountNumberQualifier2 =  GetValue(element);
            break;
        case 13:
            DFIIDNumberQualifier2 =  GetValue(element);
            break;
        case 14:
            DFIIdentificationNumber2 =  GetValue(element);
            break;
        }
    }
    }

  }

}
