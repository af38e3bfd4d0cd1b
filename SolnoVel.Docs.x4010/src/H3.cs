/*
 * Maps the H3 segment's five elements to string properties. Write outputs the "H3" tag and the
 * five values in a fixed order, and Load reads them back by index in the same order, so both lists
 * must be edited together.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class H3 : DocumentSegment {
 public H3() {
   this.Name = "H3";
 }

 #region Properties

  public string @SpecialHandlingCode {get;set;}
  public string @SpecialHandlingDescription {get;set;}
  public string @ProtectiveServiceCode {get;set;}
  public string @VentInstructionCode {get;set;}
  public string @TariffApplicationCode {get;set;}


#endregion

  #region Write

  /// <summary>
  /// Every property is added, so each value's position is fixed; TariffApplicationCode is always
  /// the fifth value after the tag.
  /// </summary>
  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("H3");
     w.Values.Add(this.SpecialHandlingCode);
     w.Values.Add(this.SpecialHandlingDescription);
     w.Values.Add(this.ProtectiveServiceCode);
     w.Values.Add(this.VentInstructionCode);
     w.Values.Add(this.TariffApplicationCode);
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Only indexes 0 through 4 are read, and extra elements are skipped.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.SpecialHandlingCode = GetValue(element);
      break;
     case 1:
          this.SpecialHandlingDescription = GetValue(element);
      break;
     case 2:
          this.ProtectiveServiceCode = GetValue(element);
      break;
     case 3:
          this.VentInstructionCode = GetValue(element);
      break;
     case 4:
          this.TariffApplicationCode = GetValue(element);
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
