/*
 * Maps a reference segment to and from flat element values. Write adds the segment name and four
 * values to w.Values in a fixed order, and Load reads a parsed segment back into the same
 * properties by element position. The fourth value is a composite object that the constructor
 * creates, so both methods can use it directly.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Reference Identification
  /// </summary>
  public class REF : DocumentSegment
  {

    /// <summary>
    /// Reference Identification
    /// </summary>
    public REF()
    {
      Name = "REF"; 
      // Created up front because Write calls GetString and Load calls Init on it with no null
      // check, so assigning null to the property later would make either method throw.
      this.ReferenceIdentifier = new ReferenceIdentifier();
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
    /// Description
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Reference Identifier
    /// </summary>
    public ReferenceIdentifier ReferenceIdentifier { get; set; }

    /// <summary>
    /// "REF"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      base.Write(w);
      w.Values.Add("REF");
      w.Values.Add(this.ReferenceIdentificationQualifier);
      w.Values.Add(this.ReferenceIdentification);
      w.Values.Add(this.Description);
      // The composite is added as a single entry in Values, built using the composite separator
      // from w.Delimiters.
      w.Values.Add(this.ReferenceIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Reference Identification
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        switch (i)
        {
        case 0:
            ReferenceIdentificationQualifier =  GetValue(element);
            break;
        case 1:
            ReferenceIdentification =  GetValue(element);
            break;
        case 2:
            Description =  GetValue(element);
            break;
        case 3:
            this.ReferenceIdentifier.Init(element, this);
            break;
        }
    }
    }

  }

}
