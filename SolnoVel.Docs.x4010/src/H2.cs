/*
 * Converts the two-element H2 segment. Write emits the "H2" tag followed by
 * HazardousMaterialDescription and HazardousMaterialClassification, and Load assigns elements 0
 * and 1 back to them in that order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class H2 : DocumentSegment {
 public H2() {
   this.Name = "H2";
 }

 #region Properties

  public string @HazardousMaterialDescription {get;set;}
  public string @HazardousMaterialClassification {get;set;}


#endregion

  #region Write

  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("H2");
     w.Values.Add(this.HazardousMaterialDescription);
     w.Values.Add(this.HazardousMaterialClassification);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Elements after index 1 are ignored, and a one-element segment leaves
  /// HazardousMaterialClassification unchanged.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.HazardousMaterialDescription = GetValue(element);
      break;
     case 1:
          this.HazardousMaterialClassification = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
