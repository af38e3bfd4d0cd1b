/*
 * Reads and writes the four HS elements. Write adds the "HS" tag followed by
 * HealthScreeningTypeCode, DateTimePeriodFormatQualifier, DateTimePeriod and StatusReasonCode, and
 * Load assigns elements 0 to 3 back to them in the same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class HS : DocumentSegment {
 public HS() {
   this.Name = "HS";
 }

 #region Properties

  public string @HealthScreeningTypeCode {get;set;}
  public string @DateTimePeriodFormatQualifier {get;set;}
  public string @DateTimePeriod {get;set;}
  public string @StatusReasonCode {get;set;}


#endregion

  #region Write

  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("HS");
     w.Values.Add(this.HealthScreeningTypeCode);
     w.Values.Add(this.DateTimePeriodFormatQualifier);
     w.Values.Add(this.DateTimePeriod);
     w.Values.Add(this.StatusReasonCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Properties whose element is absent keep their previous values, so a reused instance can still
  /// carry an old StatusReasonCode after a three-element segment is loaded. Elements past index 3
  /// are ignored.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.HealthScreeningTypeCode = GetValue(element);
      break;
     case 1:
          this.DateTimePeriodFormatQualifier = GetValue(element);
      break;
     case 2:
          this.DateTimePeriod = GetValue(element);
      break;
     case 3:
          this.StatusReasonCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
