/*
 * Maps the eight HSD elements to string properties, keeping quantities and period counts as text.
 * Write emits the "HSD" tag and then every property in declaration order, and Load reads the
 * elements back by the same index, so reordering one method means reordering the other.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class HSD : DocumentSegment {
 public HSD() {
   this.Name = "HSD";
 }

 #region Properties

  public string @QuantityQualifier {get;set;}
  public string @Quantity {get;set;}
  public string @UnitOrBasisForMeasurementCode {get;set;}
  public string @SampleSelectionModulus {get;set;}
  public string @TimePeriodQualifier {get;set;}
  public string @NumberOfPeriods {get;set;}
  public string @ShipDeliveryOrCalendarPatternCode {get;set;}
  public string @ShipDeliveryPatternTimeCode {get;set;}


#endregion

  #region Write

  /// <summary>
  /// Each property is added unconditionally, which fixes its position. For example, NumberOfPeriods
  /// is always the sixth value after the tag, matching Load's case 5.
  /// </summary>
  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("HSD");
     w.Values.Add(this.QuantityQualifier);
     w.Values.Add(this.Quantity);
     w.Values.Add(this.UnitOrBasisForMeasurementCode);
     w.Values.Add(this.SampleSelectionModulus);
     w.Values.Add(this.TimePeriodQualifier);
     w.Values.Add(this.NumberOfPeriods);
     w.Values.Add(this.ShipDeliveryOrCalendarPatternCode);
     w.Values.Add(this.ShipDeliveryPatternTimeCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Indexes 0 through 7 are read and later elements are ignored. Missing elements leave their
  /// properties unchanged, so loading a short segment into a reused instance keeps older values.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.QuantityQualifier = GetValue(element);
      break;
     case 1:
          this.Quantity = GetValue(element);
      break;
     case 2:
          this.UnitOrBasisForMeasurementCode = GetValue(element);
      break;
     case 3:
          this.SampleSelectionModulus = GetValue(element);
      break;
     case 4:
          this.TimePeriodQualifier = GetValue(element);
      break;
     case 5:
          this.NumberOfPeriods = GetValue(element);
      break;
     case 6:
          this.ShipDeliveryOrCalendarPatternCode = GetValue(element);
      break;
     case 7:
          this.ShipDeliveryPatternTimeCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
