/*
 * Reads and writes the four HCR elements as strings. Write adds the "HCR" tag, then ActionCode,
 * ReferenceIdentification, RejectReasonCode and YesNoConditionOrResponseCode, and Load assigns
 * elements 0 to 3 back in that same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class HCR : DocumentSegment {
 public HCR() {
   this.Name = "HCR";
 }

 #region Properties

  public string @ActionCode {get;set;}
  public string @ReferenceIdentification {get;set;}
  public string @RejectReasonCode {get;set;}
  public string @YesNoConditionOrResponseCode {get;set;}


#endregion

  #region Write

  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("HCR");
     w.Values.Add(this.ActionCode);
     w.Values.Add(this.ReferenceIdentification);
     w.Values.Add(this.RejectReasonCode);
     w.Values.Add(this.YesNoConditionOrResponseCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// A segment with only two elements sets ActionCode and ReferenceIdentification and leaves the
  /// other two properties as they were. Elements past index 3 are ignored.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.ActionCode = GetValue(element);
      break;
     case 1:
          this.ReferenceIdentification = GetValue(element);
      break;
     case 2:
          this.RejectReasonCode = GetValue(element);
      break;
     case 3:
          this.YesNoConditionOrResponseCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
