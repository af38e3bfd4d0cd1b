/*
 * Maps the seven H6 elements to string properties, including Weight and QuantityOfPalletsShipped,
 * all kept as text with no numeric parsing or checking here. Write emits the "H6" tag and the
 * values in a fixed order, and Load reads the elements back by that same position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class H6 : DocumentSegment {
 public H6() {
   this.Name = "H6";
 }

 #region Properties

  public string @SpecialServicesCode {get;set;}
  public string @SpecialServicesCode1 {get;set;}
  public string @QuantityOfPalletsShipped {get;set;}
  public string @PalletExchangeCode {get;set;}
  public string @Weight {get;set;}
  public string @WeightUnitCode {get;set;}
  public string @PickupOrDeliveryCode {get;set;}


#endregion

  #region Write

  /// <summary>
  /// The two SpecialServicesCode properties are the first and second values after the tag, which
  /// keeps them matched to Load's cases 0 and 1.
  /// </summary>
  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("H6");
     w.Values.Add(this.SpecialServicesCode);
     w.Values.Add(this.SpecialServicesCode1);
     w.Values.Add(this.QuantityOfPalletsShipped);
     w.Values.Add(this.PalletExchangeCode);
     w.Values.Add(this.Weight);
     w.Values.Add(this.WeightUnitCode);
     w.Values.Add(this.PickupOrDeliveryCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Elements past index 6 are ignored, and absent ones leave their properties unchanged.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.SpecialServicesCode = GetValue(element);
      break;
     case 1:
          this.SpecialServicesCode1 = GetValue(element);
      break;
     case 2:
          this.QuantityOfPalletsShipped = GetValue(element);
      break;
     case 3:
          this.PalletExchangeCode = GetValue(element);
      break;
     case 4:
          this.Weight = GetValue(element);
      break;
     case 5:
          this.WeightUnitCode = GetValue(element);
      break;
     case 6:
          this.PickupOrDeliveryCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
