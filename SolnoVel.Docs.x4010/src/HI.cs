/*
 * Holds the HI segment as twelve composite values rather than plain strings. Each composite is
 * created in the constructor and then reused: Write asks each one for its text through GetString,
 * and Load passes each element to the matching composite's Init together with this segment. The
 * twelve positions are fixed, so the Write order and the Load case numbers must stay aligned.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010 {
public class HI : DocumentSegment {
 /// <summary>
 /// All twelve composites are created up front because Write and Load call methods on them
 /// directly. A property that a caller sets to null makes Write throw a NullReferenceException at
 /// that position, and Load throws too if the segment has an element at that index.
 /// </summary>
 public HI()
 {
   this.Name = "HI";
   this.HealthCareCodeInformation = new HealthCareCodeInformation();
   this.HealthCareCodeInformation1 = new HealthCareCodeInformation();
   this.HealthCareCodeInformation2 = new HealthCareCodeInformation();
   this.HealthCareCodeInformation3 = new HealthCareCodeInformation();
   this.HealthCareCodeInformation4 = new HealthCareCodeInformation();
   this.HealthCareCodeInformation5 = new HealthCareCodeInformation();
   this.HealthCareCodeInformation6 = new HealthCareCodeInformation();
   this.HealthCareCodeInformation7 = new HealthCareCodeInformation();
   this.HealthCareCodeInformation8 = new HealthCareCodeInformation();
   this.HealthCareCodeInformation9 = new HealthCareCodeInformation();
   this.HealthCareCodeInformation10 = new HealthCareCodeInformation();
   this.HealthCareCodeInformation11 = new HealthCareCodeInformation();
 }

 #region Properties

  public HealthCareCodeInformation HealthCareCodeInformation {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation1 {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation2 {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation3 {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation4 {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation5 {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation6 {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation7 {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation8 {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation9 {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation10 {get;set;}
  public HealthCareCodeInformation HealthCareCodeInformation11 {get;set;}


#endregion

  #region Write

  /// <summary>
  /// GetString receives w.Delimiters.CompositeTerminatorCharacter, so the character used within
  /// each composite comes from the delimiters of this particular write.
  /// </summary>
  public override void Write(WriteArguments w)
  {
   base.Write(w);
   w.Values.Add("HI");
     // All twelve composites are added whether or not Load ever filled them, which fixes their
     // positions. For example, HealthCareCodeInformation5 is always the sixth value after the "HI"
     // tag, matching Load's case 5.
     w.Values.Add(this.HealthCareCodeInformation.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation1.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation2.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation3.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation4.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation5.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation6.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation7.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation8.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation9.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation10.GetString(w.Delimiters.CompositeTerminatorCharacter));
     w.Values.Add(this.HealthCareCodeInformation11.GetString(w.Delimiters.CompositeTerminatorCharacter));
   WriteToBuffer(w);
  }
  #endregion

  #region Load

  /// <summary>
  /// Unlike the string segments, this Load fills the existing composite objects in place through
  /// Init instead of replacing them, and passes this as the second argument. Elements past index 11
  /// are ignored, and a composite with no element keeps whatever it held before.
  /// </summary>
  public override void Load(LightWeightSegment segment)
  {
      for (int i = 0; i < segment.Elements.Count; i++)
    {
     LightWeightElement element = segment.Elements[i];
     switch (i)
     {
         case 0:
          this.HealthCareCodeInformation.Init(element,this);
         
      break;
     case 1:
          this.HealthCareCodeInformation1.Init(element,this);
         
      break;
     case 2:
          this.HealthCareCodeInformation2.Init(element,this);
         
      break;
     case 3:
          this.HealthCareCodeInformation3.Init(element,this);
         
      break;
     case 4:
          this.HealthCareCodeInformation4.Init(element,this);
         
      break;
     case 5:
          this.HealthCareCodeInformation5.Init(element,this);
         
      break;
     case 6:
          this.HealthCareCodeInformation6.Init(element,this);
         
      break;
     case 7:
          this.HealthCareCodeInformation7.Init(element,this);
         
      break;
     case 8:
          this.HealthCareCodeInformation8.Init(element,this);
         
      break;
     case 9:
          this.HealthCareCodeInformation9.Init(element,this);
         
      break;
     case 10:
          this.HealthCareCodeInformation10.Init(element,this);
         
      break;
     case 11:
          this.HealthCareCodeInformation11.Init(element,this);
         
      break;
    }
     
    }
  }
   #endregion
 }
} // Namespace
