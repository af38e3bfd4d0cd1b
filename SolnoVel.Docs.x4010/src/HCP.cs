/*
 * Maps the fifteen-element HCP segment to string properties, including monetary amounts, a rate
 * and a quantity that stay as unparsed text. Write emits the "HCP" tag followed by every property
 * in a fixed order. Load assigns the elements back by the same index, so the two sequences must
 * stay aligned.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
/// <summary>
/// Name is the only value set here, so every property starts as null.
/// </summary>
public class HCP : DocumentSegment {
 public HCP() {
   this.Name = "HCP";
 }

 #region Properties

  public string @PricingMethodology {get;set;}
  public string @MonetaryAmount {get;set;}
  public string @MonetaryAmount1 {get;set;}
  public string @ReferenceIdentification {get;set;}
  public string @Rate {get;set;}
  public string @ReferenceIdentification1 {get;set;}
  public string @MonetaryAmount2 {get;set;}
  public string @ProductServiceID {get;set;}
  public string @ProductServiceIDQualifier {get;set;}
  public string @ProductServiceID1 {get;set;}
  public string @UnitOrBasisForMeasurementCode {get;set;}
  public string @Quantity {get;set;}
  public string @RejectReasonCode {get;set;}
  public string @PolicyComplianceCode {get;set;}
  public string @ExceptionCode {get;set;}


#endregion

  #region Write

  /// <summary>
  /// The numbered duplicates are separate positions, not alternatives. MonetaryAmount,
  /// MonetaryAmount1 and MonetaryAmount2 are the second, third and seventh values after the tag,
  /// and ReferenceIdentification and ReferenceIdentification1 are the fourth and sixth.
  /// </summary>
  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("HCP");
     w.Values.Add(this.PricingMethodology);
     w.Values.Add(this.MonetaryAmount);
     w.Values.Add(this.MonetaryAmount1);
     w.Values.Add(this.ReferenceIdentification);
     w.Values.Add(this.Rate);
     w.Values.Add(this.ReferenceIdentification1);
     w.Values.Add(this.MonetaryAmount2);
     w.Values.Add(this.ProductServiceID);
     w.Values.Add(this.ProductServiceIDQualifier);
     w.Values.Add(this.ProductServiceID1);
     w.Values.Add(this.UnitOrBasisForMeasurementCode);
     w.Values.Add(this.Quantity);
     w.Values.Add(this.RejectReasonCode);
     w.Values.Add(this.PolicyComplianceCode);
     w.Values.Add(this.ExceptionCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Elements are matched to properties by index alone, with no check of their content; index 7
  /// goes to ProductServiceID and index 9 to ProductServiceID1. Indexes past 14 are dropped, and
  /// unmatched properties keep their earlier values.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.PricingMethodology = GetValue(element);
      break;
     case 1:
          this.MonetaryAmount = GetValue(element);
      break;
     case 2:
          this.MonetaryAmount1 = GetValue(element);
      break;
     case 3:
          this.ReferenceIdentification = GetValue(element);
      break;
     case 4:
          this.Rate = GetValue(element);
      break;
     case 5:
          this.ReferenceIdentification1 = GetValue(element);
      break;
     case 6:
          this.MonetaryAmount2 = GetValue(element);
      break;
     case 7:
          this.ProductServiceID = GetValue(element);
      break;
     case 8:
          this.ProductServiceIDQualifier = GetValue(element);
      break;
     case 9:
          this.ProductServiceID1 = GetValue(element);
      break;
     case 10:
          this.UnitOrBasisForMeasurementCode = GetValue(element);
      break;
     case 11:
          this.Quantity = GetValue(element);
      break;
     case 12:
          this.RejectReasonCode = GetValue(element);
      break;
     case 13:
          this.PolicyComplianceCode = GetValue(element);
      break;
     case 14:
          this.ExceptionCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
