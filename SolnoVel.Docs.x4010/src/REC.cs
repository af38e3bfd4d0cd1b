using System;
using System.Text;

namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Real Estate Asset Verification
  /// </summary>
  public class REC : DocumentSegment
  {

    /// <summary>
    /// Real Estate Asset Verification
    /// </summary>
    public REC()
    {
      Name = "REC"; 
      // Created here because Write calls GetString on it with no null check.
      this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
    }

    /// <summary>
    /// Occupancy Code
    /// </summary>
    public string OccupancyCode { get; set; }

    /// <summary>
    /// Real Estate Property Condition Code
    /// </summary>
    public string RealEstatePropertyConditionCode { get; set; }

    /// <summary>
    /// Property Damage Code
    /// </summary>
    public string PropertyDamageCode { get; set; }

    /// <summary>
    /// Yes/No Condition or Response Code
    /// </summary>
    public string YesNoConditionOrResponseCode { get; set; }

    /// <summary>
    /// Quantity
    /// </summary>
    public string Quantity { get; set; }

    /// <summary>
    /// Property Inspection Qualifier
    /// </summary>
    public string PropertyInspectionQualifier { get; set; }

    /// <summary>
    /// Action Code
    /// </summary>
    public string ActionCode { get; set; }

    /// <summary>
    /// Quantity Qualifier
    /// </summary>
    public string QuantityQualifier { get; set; }

    /// <summary>
    /// Quantity
    /// </summary>
    public string Quantity1 { get; set; }

    /// <summary>
    /// Unit of Measure
    /// </summary>
    public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

    /// <summary>
    /// Occupancy Verification Code
    /// </summary>
    public string OccupancyVerificationCode { get; set; }

    /// <summary>
    /// Note/Reference Code
    /// </summary>
    public string NoteReferenceCode { get; set; }

    /// <summary>
    /// Free-Form Message
    /// </summary>
    public string FreeFormMessage { get; set; }

    /// <summary>
    /// "REC"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base output is written before the tag.
      base.Write(w);
      w.Values.Add("REC");
      w.Values.Add(this.OccupancyCode);
      w.Values.Add(this.RealEstatePropertyConditionCode);
      w.Values.Add(this.PropertyDamageCode);
      // The order of the adds here must match the case indexes in Load, or a value read in will be
      // written back at a different position.
      w.Values.Add(this.YesNoConditionOrResponseCode);
      w.Values.Add(this.Quantity);
      w.Values.Add(this.PropertyInspectionQualifier);
      w.Values.Add(this.ActionCode);
      w.Values.Add(this.QuantityQualifier);
      w.Values.Add(this.Quantity1);
      // The composite is written as one element, with its parts joined by the composite
      // terminator.
      w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
      w.Values.Add(this.OccupancyVerificationCode);
      w.Values.Add(this.NoteReferenceCode);
      w.Values.Add(this.FreeFormMessage);
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Real Estate Asset Verification
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // The loop is bounded by the element count, so a short segment leaves the trailing properties
    // unchanged.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // Indexes above 12 match no case and are ignored.
        switch (i)
        {
        case 0:
            OccupancyCode =  GetValue(element);
            break;
        case 1:
            RealEstatePropertyConditionCode =  GetValue(element);
            break;
        case 2:
            PropertyDamageCode =  GetValue(element);
            break;
        case 3:
            YesNoConditionOrResponseCode =  GetValue(element);
            break;
        case 4:
            // Quantity comes from index 4 and Quantity1 from index 8; because the two share a name
            // stem, the positions are easy to swap by mistake.
            Quantity =  GetValue(element);
            break;
        case 5:
            PropertyInspectionQualifier =  GetValue(element);
            break;
        case 6:
            ActionCode =  GetValue(element);
            break;
        case 7:
            QuantityQualifier =  GetValue(element);
            break;
        case 8:
            Quantity1 =  GetValue(element);
            break;
        case 9:
            // Init fills the composite that already exists rather than replacing it.
            this.CompositeUnitOfMeasure.Init(element, this);
            break;
        case 10:
            OccupancyVerificationCode =  GetValue(element);
            break;
        case 11:
            NoteReferenceCode =  GetValue(element);
            break;
        case 12:
            FreeFormMessage =  GetValue(element);
            break;
        }
    }
    }

  }

}
