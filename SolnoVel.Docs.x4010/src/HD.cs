/*
 * Maps the eleven HD elements to string properties. Write emits the "HD" tag followed by every
 * property in declaration order. Load walks the element list and assigns element i to the property
 * at position i, so adding or reordering a property means changing both methods.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class HD : DocumentSegment {
 public HD() {
   this.Name = "HD";
 }

 #region Properties

  public string @MaintenanceTypeCode {get;set;}
  public string @MaintenanceReasonCode {get;set;}
  public string @InsuranceLineCode {get;set;}
  public string @PlanCoverageDescription {get;set;}
  public string @CoverageLevelCode {get;set;}
  public string @Count {get;set;}
  public string @Count1 {get;set;}
  public string @UnderwritingDecisionCode {get;set;}
  public string @YesNoConditionOrResponseCode {get;set;}
  public string @DrugHouseCode {get;set;}
  public string @YesNoConditionOrResponseCode1 {get;set;}


#endregion

  #region Write

  /// <summary>
  /// Count and Count1 are strings written unchanged as the sixth and seventh values after the tag,
  /// with no numeric formatting done here.
  /// </summary>
  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("HD");
     w.Values.Add(this.MaintenanceTypeCode);
     w.Values.Add(this.MaintenanceReasonCode);
     w.Values.Add(this.InsuranceLineCode);
     w.Values.Add(this.PlanCoverageDescription);
     w.Values.Add(this.CoverageLevelCode);
     w.Values.Add(this.Count);
     w.Values.Add(this.Count1);
     w.Values.Add(this.UnderwritingDecisionCode);
     // YesNoConditionOrResponseCode and YesNoConditionOrResponseCode1 are distinct positions,
     // ninth and eleventh, with DrugHouseCode between them.
     w.Values.Add(this.YesNoConditionOrResponseCode);
     w.Values.Add(this.DrugHouseCode);
     w.Values.Add(this.YesNoConditionOrResponseCode1);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Only indexes 0 through 10 are read. Extra elements are skipped, and properties with no element
  /// keep their previous values, so reusing an instance for a shorter segment can leave older data
  /// in place.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.MaintenanceTypeCode = GetValue(element);
      break;
     case 1:
          this.MaintenanceReasonCode = GetValue(element);
      break;
     case 2:
          this.InsuranceLineCode = GetValue(element);
      break;
     case 3:
          this.PlanCoverageDescription = GetValue(element);
      break;
     case 4:
          this.CoverageLevelCode = GetValue(element);
      break;
     case 5:
          this.Count = GetValue(element);
      break;
     case 6:
          this.Count1 = GetValue(element);
      break;
     case 7:
          this.UnderwritingDecisionCode = GetValue(element);
      break;
     case 8:
          this.YesNoConditionOrResponseCode = GetValue(element);
      break;
     case 9:
          this.DrugHouseCode = GetValue(element);
      break;
     case 10:
          this.YesNoConditionOrResponseCode1 = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
