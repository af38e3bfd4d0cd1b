using System;

namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Relationship Type
  /// </summary>
  public class RET : DocumentSegment
  {

    /// <summary>
    /// Relationship Type
    /// </summary>
    public RET()
    {
      Name = "RET"; 
    }

    /// <summary>
    /// Information Status Code
    /// </summary>
    public string InformationStatusCode { get; set; }

    /// <summary>
    /// Transaction Type Code
    /// </summary>
    public string TransactionTypeCode { get; set; }

    /// <summary>
    /// Status Code
    /// </summary>
    public string StatusCode { get; set; }

    /// <summary>
    /// Status of Plans for Real Estate Asset Code
    /// </summary>
    public string StatusOfPlansForRealEstateAssetCode { get; set; }

    /// <summary>
    /// Contract Type Code
    /// </summary>
    public string ContractTypeCode { get; set; }

    /// <summary>
    /// "RET"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base output first, then the tag and five values.
      base.Write(w);
      w.Values.Add("RET");
      // The output order must match Load's indexes 0 to 4, because all the values are untyped
      // strings.
      w.Values.Add(this.InformationStatusCode);
      w.Values.Add(this.TransactionTypeCode);
      w.Values.Add(this.StatusCode);
      w.Values.Add(this.StatusOfPlansForRealEstateAssetCode);
      w.Values.Add(this.ContractTypeCode);
      // Everything must already be in Values.
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Relationship Type
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // Trailing properties keep their earlier values if the segment is short.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // Indexes above 4 are ignored.
        switch (i)
        {
        case 0:
            InformationStatusCode =  GetValue(element);
            break;
        case 1:
            TransactionTypeCode =  GetValue(element);
            break;
        case 2:
            StatusCode =  GetValue(element);
            break;
        case 3:
            StatusOfPlansForRealEstateAssetCode =  GetValue(element);
            break;
        case 4:
            ContractTypeCode =  GetValue(element);
            break;
        }
    }
    }

  }

}
