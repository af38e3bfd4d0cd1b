/*
 * Groups element positions in a list under ElementNumber. The getter returns the live list, and
 * the setter replaces it.
 */
using System.Collections.Generic;

namespace SolnoVel
{
  public class ElementUniqueValues
  {
    private List<ElementUniqueValueInfo> elementUniques = new List<ElementUniqueValueInfo>();

    public ElementUniqueValues() { }

    public int ElementNumber { get; set; }

    public List<ElementUniqueValueInfo> ElementUniqueValueInfo { get { return this.elementUniques; } set { elementUniques = value; } }
  }
}
