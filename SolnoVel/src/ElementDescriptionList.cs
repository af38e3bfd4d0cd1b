/*
 * Maps a segment, element and sub-element ordinal triple to its description. Tuple keys compare by
 * value, so equal triples address the same entry.
 */
using System;
using System.Collections.Generic;

namespace SolnoVel
{
  public class ElementDescriptionList
  {
    private Dictionary<Tuple<int, int, int>, ElementDescriptionInfo> descriptions = new Dictionary<Tuple<int, int, int>, ElementDescriptionInfo>();

    public ElementDescriptionList() { }

    public int ElementNumber { get; set; }

    public Dictionary<Tuple<int, int, int>, ElementDescriptionInfo> Descriptions { get { return this.descriptions; }  set { descriptions = value; } }


  }
}
