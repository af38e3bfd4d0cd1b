/*
 * Records one position by segment, element and sub-element ordinal numbers.
 */
namespace SolnoVel
{
  public class ElementUniqueValueInfo
  {
    public ElementUniqueValueInfo() { }

    public int SegmentOrdinalNumber { get; set; }
    public int ElementOrdinalNumber { get; set; }
    public int SubElementOrdinalNumber { get; set; }
  }
}
