/*
 * Maps the GY segment between a list of element strings and fifteen named string properties. Write
 * emits the segment tag and then every property in a fixed order. Load reads the elements back by
 * position in that same order, so the order of Adds in Write and the case numbers in Load must
 * change together.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class GY : DocumentSegment {
 /// <summary>
 /// Only Name is set here, so all fifteen properties start as null until Load or a caller assigns
 /// them.
 /// </summary>
 public GY() {
   this.Name = "GY";
 }

 #region Properties

  public string @GeographyQualifierCode {get;set;}
  public string @CommodityGeographicLogicalConnectorCode {get;set;}
  public string @LocationQualifier {get;set;}
  public string @StateOrProvinceCode {get;set;}
  public string @LocationIdentifier {get;set;}
  public string @LocationIdentifier1 {get;set;}
  public string @StandardCarrierAlphaCode {get;set;}
  public string @ChangeTypeCode {get;set;}
  public string @StandardCarrierAlphaCode1 {get;set;}
  public string @DocketControlNumber {get;set;}
  public string @DocketIdentification {get;set;}
  public string @GroupTitle {get;set;}
  public string @StateOrProvinceCode1 {get;set;}
  public string @CityName {get;set;}
  public string @YesNoConditionOrResponseCode {get;set;}


#endregion

  #region Write

  /// <summary>
  /// base.Write runs before the "GY" tag is added, and WriteToBuffer runs only after every value is
  /// in w.Values.
  /// </summary>
  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("GY");
     // No property is skipped, so each value keeps a fixed position. For example, CityName is
     // always the fourteenth value after the tag, which matches Load's case 13.
     w.Values.Add(this.GeographyQualifierCode);
     w.Values.Add(this.CommodityGeographicLogicalConnectorCode);
     w.Values.Add(this.LocationQualifier);
     w.Values.Add(this.StateOrProvinceCode);
     w.Values.Add(this.LocationIdentifier);
     w.Values.Add(this.LocationIdentifier1);
     w.Values.Add(this.StandardCarrierAlphaCode);
     w.Values.Add(this.ChangeTypeCode);
     w.Values.Add(this.StandardCarrierAlphaCode1);
     w.Values.Add(this.DocketControlNumber);
     w.Values.Add(this.DocketIdentification);
     w.Values.Add(this.GroupTitle);
     w.Values.Add(this.StateOrProvinceCode1);
     w.Values.Add(this.CityName);
     w.Values.Add(this.YesNoConditionOrResponseCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Elements past index 14 match no case and are dropped. Properties with no element are left
  /// unchanged, so loading into an instance that was already used can keep earlier values.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.GeographyQualifierCode = GetValue(element);
      break;
     case 1:
          this.CommodityGeographicLogicalConnectorCode = GetValue(element);
      break;
     case 2:
          this.LocationQualifier = GetValue(element);
      break;
     case 3:
          this.StateOrProvinceCode = GetValue(element);
      break;
     case 4:
          this.LocationIdentifier = GetValue(element);
      break;
     case 5:
          this.LocationIdentifier1 = GetValue(element);
      break;
     case 6:
          this.StandardCarrierAlphaCode = GetValue(element);
      break;
     case 7:
          this.ChangeTypeCode = GetValue(element);
      break;
     case 8:
          this.StandardCarrierAlphaCode1 = GetValue(element);
      break;
     case 9:
          this.DocketControlNumber = GetValue(element);
      break;
     case 10:
          this.DocketIdentification = GetValue(element);
      break;
     case 11:
          this.GroupTitle = GetValue(element);
      break;
     case 12:
          this.StateOrProvinceCode1 = GetValue(element);
      break;
     case 13:
          this.CityName = GetValue(element);
      break;
     case 14:
          this.YesNoConditionOrResponseCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
