/*
 * Converts the seven HLH elements to and from string properties. Write outputs the "HLH" tag and
 * the values in a fixed order, and Load assigns element i to the property at position i of that
 * order, so the two lists must change together.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class HLH : DocumentSegment {
 public HLH() {
   this.Name = "HLH";
 }

 #region Properties

  public string @HealthRelatedCode {get;set;}
  public string @Height {get;set;}
  public string @Weight {get;set;}
  public string @Weight1 {get;set;}
  public string @Description {get;set;}
  public string @CurrentHealthConditionCode {get;set;}
  public string @Description1 {get;set;}


#endregion

  #region Write

  /// <summary>
  /// Height, Weight and Weight1 are emitted as the stored strings, with no unit or number handling.
  /// Weight and Weight1 are the third and fourth values after the tag.
  /// </summary>
  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("HLH");
     w.Values.Add(this.HealthRelatedCode);
     w.Values.Add(this.Height);
     w.Values.Add(this.Weight);
     w.Values.Add(this.Weight1);
     w.Values.Add(this.Description);
     w.Values.Add(this.CurrentHealthConditionCode);
     w.Values.Add(this.Description1);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Elements past index 6 are dropped.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.HealthRelatedCode = GetValue(element);
      break;
     case 1:
          this.Height = GetValue(element);
      break;
     case 2:
          this.Weight = GetValue(element);
      break;
     case 3:
          this.Weight1 = GetValue(element);
      break;
     case 4:
          this.Description = GetValue(element);
      break;
     case 5:
          this.CurrentHealthConditionCode = GetValue(element);
      break;
     case 6:
          this.Description1 = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
