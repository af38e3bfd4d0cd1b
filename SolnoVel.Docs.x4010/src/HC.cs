/*
 * Converts the five-element HC segment to and from string properties. Write outputs the "HC" tag
 * and then the values in declaration order, and Load assigns element i to the property at position
 * i of that same order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class HC : DocumentSegment {
 public HC() {
   this.Name = "HC";
 }

 #region Properties

  public string @DiseaseConditionTypeCode {get;set;}
  public string @MedicalTreatmentTypeCode {get;set;}
  public string @DateTimePeriodFormatQualifier {get;set;}
  public string @DateTimePeriod {get;set;}
  public string @YesNoConditionOrResponseCode {get;set;}


#endregion

  #region Write

  /// <summary>
  /// DateTimePeriodFormatQualifier and DateTimePeriod are written as plain strings in the third and
  /// fourth positions. Nothing here checks that the period text fits the qualifier.
  /// </summary>
  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("HC");
     w.Values.Add(this.DiseaseConditionTypeCode);
     w.Values.Add(this.MedicalTreatmentTypeCode);
     w.Values.Add(this.DateTimePeriodFormatQualifier);
     w.Values.Add(this.DateTimePeriod);
     w.Values.Add(this.YesNoConditionOrResponseCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Indexes above 4 are skipped.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.DiseaseConditionTypeCode = GetValue(element);
      break;
     case 1:
          this.MedicalTreatmentTypeCode = GetValue(element);
      break;
     case 2:
          this.DateTimePeriodFormatQualifier = GetValue(element);
      break;
     case 3:
          this.DateTimePeriod = GetValue(element);
      break;
     case 4:
          this.YesNoConditionOrResponseCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
