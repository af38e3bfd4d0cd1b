/*
 * Reads and writes the three H5 elements. Write adds the "H5" tag, then CarServiceOrderCode,
 * CityName and StateOrProvinceCode, and Load assigns elements 0, 1 and 2 to them in that same
 * order.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class H5 : DocumentSegment {
 public H5() {
   this.Name = "H5";
 }

 #region Properties

  public string @CarServiceOrderCode {get;set;}
  public string @CityName {get;set;}
  public string @StateOrProvinceCode {get;set;}


#endregion

  #region Write

  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("H5");
     w.Values.Add(this.CarServiceOrderCode);
     w.Values.Add(this.CityName);
     w.Values.Add(this.StateOrProvinceCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Missing trailing elements leave their properties as they were, and elements beyond index 2 are
  /// dropped.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.CarServiceOrderCode = GetValue(element);
      break;
     case 1:
          this.CityName = GetValue(element);
      break;
     case 2:
          this.StateOrProvinceCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
