/*
 * Reads and writes a two-value request-response segment, adding the name and then the values in
 * order on Write and assigning elements by index on Load.
 */
namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Request-Response
  /// </summary>
  public class REQ : DocumentSegment
  {

    /// <summary>
    /// Request-Response
    /// </summary>
    public REQ()
    {
      Name = "REQ"; 
    }

    /// <summary>
    /// Inquiry Response Code
    /// </summary>
    public string InquiryResponseCode { get; set; }

    /// <summary>
    /// Inquiry Selection Code
    /// </summary>
    public string InquirySelectionCode { get; set; }

    /// <summary>
    /// "REQ"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      base.Write(w);
      // The name comes before the two values, so InquiryResponseCode, read by Load case 0, lands
      // at entry 1.
      w.Values.Add("REQ");
      w.Values.Add(this.InquiryResponseCode);
      w.Values.Add(this.InquirySelectionCode);
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Request-Response
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // An empty element list leaves both properties unchanged, and positions past 1 are ignored.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        switch (i)
        {
        case 0:
            InquiryResponseCode =  GetValue(element);
            break;
        case 1:
            InquirySelectionCode =  GetValue(element);
            break;
        }
    }
    }

  }

}
