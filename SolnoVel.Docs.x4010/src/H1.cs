/*
 * Holds the nine H1 elements as strings and converts them to and from a positional element list.
 * Write adds the "H1" tag and the nine values in declaration order, and Load assigns element i to
 * the i-th property in that order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class H1 : DocumentSegment {
 public H1() {
   this.Name = "H1";
 }

 #region Properties

  public string @HazardousMaterialCode {get;set;}
  public string @HazardousMaterialClassCode {get;set;}
  public string @HazardousMaterialCodeQualifier {get;set;}
  public string @HazardousMaterialDescription {get;set;}
  public string @HazardousMaterialContact {get;set;}
  public string @HazardousMaterialsPage {get;set;}
  public string @FlashpointTemperature {get;set;}
  public string @UnitOrBasisForMeasurementCode {get;set;}
  public string @PackingGroupCode {get;set;}


#endregion

  #region Write

  /// <summary>
  /// Keep these nine Adds in the same order as the Load cases. For example, swapping the Adds for
  /// HazardousMaterialsPage and FlashpointTemperature would make a written segment load each value
  /// into the other property.
  /// </summary>
  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("H1");
     w.Values.Add(this.HazardousMaterialCode);
     w.Values.Add(this.HazardousMaterialClassCode);
     w.Values.Add(this.HazardousMaterialCodeQualifier);
     w.Values.Add(this.HazardousMaterialDescription);
     w.Values.Add(this.HazardousMaterialContact);
     w.Values.Add(this.HazardousMaterialsPage);
     w.Values.Add(this.FlashpointTemperature);
     w.Values.Add(this.UnitOrBasisForMeasurementCode);
     w.Values.Add(this.PackingGroupCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// A segment with fewer than nine elements leaves the later properties at their previous values,
  /// and a tenth or later element is ignored.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.HazardousMaterialCode = GetValue(element);
      break;
     case 1:
          this.HazardousMaterialClassCode = GetValue(element);
      break;
     case 2:
          this.HazardousMaterialCodeQualifier = GetValue(element);
      break;
     case 3:
          this.HazardousMaterialDescription = GetValue(element);
      break;
     case 4:
          this.HazardousMaterialContact = GetValue(element);
      break;
     case 5:
          this.HazardousMaterialsPage = GetValue(element);
      break;
     case 6:
          this.FlashpointTemperature = GetValue(element);
      break;
     case 7:
          this.UnitOrBasisForMeasurementCode = GetValue(element);
      break;
     case 8:
          this.PackingGroupCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
