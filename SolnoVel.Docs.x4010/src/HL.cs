/*
 * Maps the four HL elements to string properties. Write adds the "HL" tag and then the ID, parent
 * ID, level code and child code in that order, and Load reads elements 0 to 3 back into them by
 * position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class HL : DocumentSegment {
 public HL() {
   this.Name = "HL";
 }

 #region Properties

  public string @HierarchicalIDNumber {get;set;}
  public string @HierarchicalParentIDNumber {get;set;}
  public string @HierarchicalLevelCode {get;set;}
  public string @HierarchicalChildCode {get;set;}


#endregion

  #region Write

  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("HL");
     w.Values.Add(this.HierarchicalIDNumber);
     w.Values.Add(this.HierarchicalParentIDNumber);
     w.Values.Add(this.HierarchicalLevelCode);
     w.Values.Add(this.HierarchicalChildCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// The values are copied as text, with no check that the parent ID refers to another HL. Elements
  /// beyond index 3 are ignored.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.HierarchicalIDNumber = GetValue(element);
      break;
     case 1:
          this.HierarchicalParentIDNumber = GetValue(element);
      break;
     case 2:
          this.HierarchicalLevelCode = GetValue(element);
      break;
     case 3:
          this.HierarchicalChildCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
