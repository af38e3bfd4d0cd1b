/*
 * Serializes a two-element relationship segment: Write lists the name and then both values for the
 * base writer, and Load assigns the elements by position.
 */
namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Relationship
  /// </summary>
  public class REL : DocumentSegment
  {

    /// <summary>
    /// Relationship
    /// </summary>
    public REL()
    {
      Name = "REL"; 
    }

    /// <summary>
    /// Individual Relationship Code
    /// </summary>
    public string IndividualRelationshipCode { get; set; }

    /// <summary>
    /// Number
    /// </summary>
    public string Number { get; set; }

    /// <summary>
    /// "REL"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // Values are added between the base Write call and WriteToBuffer, in the same order that
      // Load reads them back.
      base.Write(w);
      w.Values.Add("REL");
      w.Values.Add(this.IndividualRelationshipCode);
      w.Values.Add(this.Number);
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Relationship
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // A segment with one element sets only IndividualRelationshipCode and leaves Number as it was,
    // and any element past index 1 is ignored.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        switch (i)
        {
        case 0:
            IndividualRelationshipCode =  GetValue(element);
            break;
        case 1:
            Number =  GetValue(element);
            break;
        }
    }
    }

  }

}
