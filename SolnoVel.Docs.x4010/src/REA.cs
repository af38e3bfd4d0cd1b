using System;
using System.Text;

namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Real Estate Asset
  /// </summary>
  public class REA : DocumentSegment
  {

    /// <summary>
    /// Real Estate Asset
    /// </summary>
    public REA()
    {
      Name = "REA"; 
      // Both composites are created here because Write calls GetString on them without a null
      // check; setting either property to null makes Write throw.
      this.CompositeTypeOfRealEstateAssetCode = new CompositeTypeOfRealEstateAssetCode();
      this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
    }

    /// <summary>
    /// Type of Real Estate Asset Code
    /// </summary>
    public CompositeTypeOfRealEstateAssetCode CompositeTypeOfRealEstateAssetCode { get; set; }

    /// <summary>
    /// Quantity
    /// </summary>
    public string Quantity { get; set; }

    /// <summary>
    /// Date
    /// </summary>
    public string Date { get; set; }

    /// <summary>
    /// Property Ownership Rights Code
    /// </summary>
    public string PropertyOwnershipRightsCode { get; set; }

    /// <summary>
    /// Date
    /// </summary>
    public string Date1 { get; set; }

    /// <summary>
    /// Status of Plans for Real Estate Asset Code
    /// </summary>
    public string StatusOfPlansForRealEstateAssetCode { get; set; }

    /// <summary>
    /// Date/Time/Period Format Qualifier
    /// </summary>
    public string DateTimePeriodFormatQualifier { get; set; }

    /// <summary>
    /// Date/Time/Period
    /// </summary>
    public string DateTimePeriod { get; set; }

    /// <summary>
    /// Unit of Measure
    /// </summary>
    public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

    /// <summary>
    /// Quantity
    /// </summary>
    public string Quantity1 { get; set; }

    /// <summary>
    /// Location Qualifier
    /// </summary>
    public string LocationQualifier { get; set; }

    /// <summary>
    /// Reference Identification
    /// </summary>
    public string ReferenceIdentification { get; set; }

    /// <summary>
    /// Type of Residence Code
    /// </summary>
    public string TypeOfResidenceCode { get; set; }

    /// <summary>
    /// "REA"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base output comes before the tag, as in every segment written here.
      base.Write(w);
      w.Values.Add("REA");
      // The composite is written as one element, with its parts joined by the composite terminator
      // from the delimiters in use.
      w.Values.Add(this.CompositeTypeOfRealEstateAssetCode.GetString(w.Delimiters.CompositeTerminatorCharacter));
      w.Values.Add(this.Quantity);
      w.Values.Add(this.Date);
      w.Values.Add(this.PropertyOwnershipRightsCode);
      w.Values.Add(this.Date1);
      w.Values.Add(this.StatusOfPlansForRealEstateAssetCode);
      w.Values.Add(this.DateTimePeriodFormatQualifier);
      w.Values.Add(this.DateTimePeriod);
      // The unit of measure is added tenth, after the tag and eight other values, matching element
      // index 8 in Load.
      w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
      w.Values.Add(this.Quantity1);
      w.Values.Add(this.LocationQualifier);
      w.Values.Add(this.ReferenceIdentification);
      w.Values.Add(this.TypeOfResidenceCode);
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Real Estate Asset
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // A shorter segment fills only its leading properties, and the remaining ones are left as they
    // were.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        switch (i)
        {
        case 0:
            // The composite reads its parts from this one element through Init and receives this
            // segment as its owner.
            this.CompositeTypeOfRealEstateAssetCode.Init(element, this);
            break;
        case 1:
            Quantity =  GetValue(element);
            break;
        case 2:
            Date =  GetValue(element);
            break;
        case 3:
            PropertyOwnershipRightsCode =  GetValue(element);
            break;
        case 4:
            // Date and Date1 come from positions 2 and 4; mixing them up would swap the two dates
            // without any error.
            Date1 =  GetValue(element);
            break;
        case 5:
            StatusOfPlansForRealEstateAssetCode =  GetValue(element);
            break;
        case 6:
            DateTimePeriodFormatQualifier =  GetValue(element);
            break;
        case 7:
            DateTimePeriod =  GetValue(element);
            break;
        case 8:
            // A composite at index 8 means every later index is off by one from a count that
            // ignores composites.
            this.CompositeUnitOfMeasure.Init(element, this);
            break;
        case 9:
            Quantity1 =  GetValue(element);
            break;
        case 10:
            LocationQualifier =  GetValue(element);
            break;
        case 11:
            ReferenceIdentification =  GetValue(element);
            break;
        case 12:
            TypeOfResidenceCode =  GetValue(element);
            break;
        }
    }
    }

  }

}
