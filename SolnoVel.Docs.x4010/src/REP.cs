/*
 * Maps a repair-parameters segment of twenty values to and from properties. Write adds the segment
 * name and then all twenty properties to w.Values in element order, between the base Write call
 * and WriteToBuffer. Load walks the parsed segment's elements and assigns each one by its index,
 * so positions in Write and case numbers in Load have to stay in step. Several fields repeat under
 * numbered names, and only their position tells them apart.
 */
using System;

namespace SolnoVel.Docs.x4010
{
  /// <summary>
  /// Repair Parameters
  /// </summary>
  public class REP : DocumentSegment
  {

    /// <summary>
    /// Repair Parameters
    /// </summary>
    public REP()
    {
      // Name holds the segment identifier, and Write also adds the same text as its first value.
      Name = "REP"; 
    }

    /// <summary>
    /// Assigned Identification
    /// </summary>
    public string AssignedIdentification { get; set; }

    /// <summary>
    /// Product/Service ID Qualifier
    /// </summary>
    public string ProductServiceIDQualifier { get; set; }

    /// <summary>
    /// Product/Service ID
    /// </summary>
    public string ProductServiceID { get; set; }

    /// <summary>
    /// Product/Service ID Qualifier
    /// </summary>
    public string ProductServiceIDQualifier1 { get; set; }

    /// <summary>
    /// Product/Service ID
    /// </summary>
    public string ProductServiceID1 { get; set; }

    /// <summary>
    /// Agency Qualifier Code
    /// </summary>
    public string AgencyQualifierCode { get; set; }

    /// <summary>
    /// Source Subqualifier
    /// </summary>
    public string SourceSubqualifier { get; set; }

    /// <summary>
    /// Repair Action Code
    /// </summary>
    public string RepairActionCode { get; set; }

    /// <summary>
    /// Description
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Agency Qualifier Code
    /// </summary>
    public string AgencyQualifierCode1 { get; set; }

    /// <summary>
    /// Source Subqualifier
    /// </summary>
    public string SourceSubqualifier1 { get; set; }

    /// <summary>
    /// Repair Complexity Code
    /// </summary>
    public string RepairComplexityCode { get; set; }

    /// <summary>
    /// Product/Service ID Qualifier
    /// </summary>
    public string ProductServiceIDQualifier2 { get; set; }

    /// <summary>
    /// Product/Service ID
    /// </summary>
    public string ProductServiceID2 { get; set; }

    /// <summary>
    /// Repair Action Code
    /// </summary>
    public string RepairActionCode1 { get; set; }

    /// <summary>
    /// Description
    /// </summary>
    public string Description1 { get; set; }

    /// <summary>
    /// Agency Qualifier Code
    /// </summary>
    public string AgencyQualifierCode2 { get; set; }

    /// <summary>
    /// Source Subqualifier
    /// </summary>
    public string SourceSubqualifier2 { get; set; }

    /// <summary>
    /// Reference Identification
    /// </summary>
    public string ReferenceIdentification { get; set; }

    /// <summary>
    /// Authorization Identification
    /// </summary>
    public string AuthorizationIdentification { get; set; }

    /// <summary>
    /// "REP"
    /// </summary>
    public override void Write(WriteArguments w)
    {
      // The base call comes first and WriteToBuffer comes last, and each property added between
      // them becomes one entry in w.Values.
      base.Write(w);
      // The name is entry 0, so property values start at entry 1: AssignedIdentification, read by
      // Load case 0, is entry 1, and AuthorizationIdentification, case 19, is entry 20.
      w.Values.Add("REP");
      w.Values.Add(this.AssignedIdentification);
      w.Values.Add(this.ProductServiceIDQualifier);
      w.Values.Add(this.ProductServiceID);
      w.Values.Add(this.ProductServiceIDQualifier1);
      w.Values.Add(this.ProductServiceID1);
      w.Values.Add(this.AgencyQualifierCode);
      w.Values.Add(this.SourceSubqualifier);
      // This RepairActionCode and Description pair with RepairActionCode1 and Description1 further
      // down; the suffix, not the meaning, fixes each one's position.
      w.Values.Add(this.RepairActionCode);
      w.Values.Add(this.Description);
      w.Values.Add(this.AgencyQualifierCode1);
      w.Values.Add(this.SourceSubqualifier1);
      w.Values.Add(this.RepairComplexityCode);
      // The set with suffix 2 is separate from the unsuffixed and suffix 1 sets, and swapping any
      // two lines would make Load fill a different numbered property than Write emitted.
      w.Values.Add(this.ProductServiceIDQualifier2);
      w.Values.Add(this.ProductServiceID2);
      w.Values.Add(this.RepairActionCode1);
      w.Values.Add(this.Description1);
      w.Values.Add(this.AgencyQualifierCode2);
      w.Values.Add(this.SourceSubqualifier2);
      w.Values.Add(this.ReferenceIdentification);
      w.Values.Add(this.AuthorizationIdentification);
      base.WriteToBuffer(w);
    }

    /// <summary>
    /// Repair Parameters
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
    // Elements are read by index, not by name, and index 0 is the value Write adds right after the
    // segment name. With only three elements, just AssignedIdentification,
    // ProductServiceIDQualifier and ProductServiceID are set, and the other seventeen keep their
    // earlier values.
    for (int i=0; i < segment.Elements.Count; i++)
    {
        LightWeightElement element = segment.Elements[i];
        // Indexes above 19 match no case and are skipped without error.
        switch (i)
        {
        case 0:
            AssignedIdentification =  GetValue(element);
            break;
        case 1:
            ProductServiceIDQualifier =  GetValue(element);
            break;
        case 2:
            ProductServiceID =  GetValue(element);
            break;
        case 3:
            ProductServiceIDQualifier1 =  GetValue(element);
            break;
        case 4:
            ProductServiceID1 =  GetValue(element);
            break;
        case 5:
            AgencyQualifierCode =  GetValue(element);
            break;
        case 6:
            SourceSubqualifier =  GetValue(element);
            break;
        case 7:
            RepairActionCode =  GetValue(element);
            break;
        case 8:
            Description =  GetValue(element);
            break;
        case 9:
            AgencyQualifierCode1 =  GetValue(element);
            break;
        case 10:
            SourceSubqualifier1 =  GetValue(element);
            break;
        case 11:
            RepairComplexityCode =  GetValue(element);
            break;
        case 12:
            ProductServiceIDQualifier2 =  GetValue(element);
            break;
        case 13:
            ProductServiceID2 =  GetValue(element);
            break;
        case 14:
            RepairActionCode1 =  GetValue(element);
            break;
        case 15:
            Description1 =  GetValue(element);
            break;
        case 16:
            AgencyQualifierCode2 =  GetValue(element);
            break;
        case 17:
            SourceSubqualifier2 =  GetValue(element);
            break;
        case 18:
            ReferenceIdentification =  GetValue(element);
            break;
        // Case 19 is the last handled position, matching the twentieth and final property that
        // Write adds.
        case 19:
            AuthorizationIdentification =  GetValue(element);
            break;
        }
    }
    }

  }

}
