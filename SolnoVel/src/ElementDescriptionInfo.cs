/*
 * Holds a description for one position given by segment, element and sub-element ordinals.
 */
namespace SolnoVel
{
  public class ElementDescriptionInfo
  {
    public ElementDescriptionInfo() { }

    public int SegmentOrdinalNumber { get; set; }
    public int ElementOrdinalNumber { get; set; }
    public int SubElementOrdinalNumber { get; set; }
    public string Description { get; set; }
  }
}
