using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Repair or Estimate Description
  /// </summary>
  public class RED : DocumentSegment
  {

    /// <summary>
    /// Repair or Estimate Description
    /// </summary>
    public RED()
    {
      Name = "RED"; 
    }

    /// <summary>
    /// Description
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Related Data Identification Code
    /// </summary>
    public string RelatedDataIdentificationCode { get; set; }

    /// <summary>
    /// Agency Qualifier Code
    /// </summary>
    public string AgencyQualifierCode { get; set; }

    /// <summary>
    /// Source Subqualifier
    /// </summary>
    public string SourceSubqualifier { get; set; }

    /// <summary>
    /// Code List Qualifier Code
    /// </summary>
    public string CodeListQualifierCode { get; set; }

    /// <summary>
    /// Industry Code
    /// </summary>
    public string IndustryCode { get; set; }

    /// <summary>
    /// "RED"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base output comes first, then the tag, then six values.
      base.Write(w);
      w.Values.Add("RED");
      // The output order is Description, RelatedDataIdentificationCode, AgencyQualifierCode,
      // SourceSubqualifier, CodeListQualifierCode, IndustryCode, which matches indexes 0 to 5 in
      // Load.
      w.Values.Add(this.Description);
      w.Values.Add(this.RelatedDataIdentificationCode);
      w.Values.Add(this.AgencyQualifierCode);
      w.Values.Add(this.SourceSubqualifier);
      w.Values.Add(this.CodeListQualifierCode);
      w.Values.Add(this.IndustryCode);
      // Every value must already be in Values when the buffer is written.
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Repair or Estimate Description
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // Only as many elements as are present get read, and the properties beyond them stay as they
    // were.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // Any element past index 5 is ignored.
        switch (i)
        {
        case 0:
            Description =  GetValue(element);
            break;
        case 1:
            RelatedDataIdentificationCode =  GetValue(element);
            break;
        case 2:
            AgencyQualifierCode =  GetValue(element);
            break;
        case 3:
            SourceSubqualifier =  GetValue(element);
            break;
        case 4:
            CodeListQualifierCode =  GetValue(element);
            break;
        case 5:
            IndustryCode =  GetValue(element);
            break;
        }
    }
    }

  }

}
