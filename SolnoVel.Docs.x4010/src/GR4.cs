using System;
using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Equipment Description Indicator Code
/// To convey industry specific details to the standard BOL transaction specifically as
/// they relate to the semi-public barge industry.
/// </summary>
public class GR4 : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public GR4() => Name = "GR4";
    /// <summary>
    /// M, ID #2: Configuration Type Code
    /// Code indicating type of configuration
    /// </summary>
    public string ConfigurationTypeCode { get; set; }
    /// <summary>
    /// M, ID #2: Equipment Description Code
    /// Code identifying type of equipment used
    /// </summary>
    public string EquipmentDescriptionCode { get; set; }
    /// <summary>
    /// M, ID #1: Equipment Use Code
    /// Code indicating use of the equipment
    /// </summary>
    public string EquipmentUseCode { get; set; }
    /// <summary>
    /// M, AN #30: Reference Identification
    /// </summary>
    public string ReferenceIdentification { get; set; }
    /// <summary>
    /// M, AN #4: Equipment Initial
    /// AAR assigned railcar reporting marks. Ref IANA BAI # 005
    /// </summary>
    public string EquipmentInitial { get; set; }
    /// <summary>
    /// M, AN #11: Equipment Number
    /// Number identifying equipment
    /// </summary>
    public string EquipmentNumber { get; set; }
    /// <summary>
    /// M, ID #2: Location Qualifier
    /// Code identifying type of location
    /// </summary>
    public string LocationQualifier { get; set; }
    /// <summary>
    /// M, AN #30: Location Identifier
    /// Code which identifies a specific location
    /// </summary>
    public string LocationIdentifier { get; set; }
    /// <summary>
    /// M, AN #30: City Name
    /// Free-form text for city name
    /// </summary>
    public string CityName { get; set; }
    /// <summary>
    /// X, ID #2: State or Province Code
    /// Code (Standard State/Province) as defined by appropriate government agency
    /// </summary>
    public string StateOrProvinceCode { get; set; }
    /// <summary>
    /// X, ID #2: Country Code
    /// Code identifying the country
    /// </summary>
    public string CountryCode { get; set; }
    /// <summary>
    /// Eleven elements are written in the order Load reads them. Because equipment and location
    /// elements sit side by side, swapping two lines would silently mix up identifiers. For
    /// example, EquipmentInitial is index 4 and EquipmentNumber is index 5.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        // The tag goes before the data elements.
        w.Values.Add("GR4");
        w.Values.Add(ConfigurationTypeCode);
        w.Values.Add(EquipmentDescriptionCode);
        w.Values.Add(EquipmentUseCode);
        w.Values.Add(ReferenceIdentification);
        w.Values.Add(EquipmentInitial);
        w.Values.Add(EquipmentNumber);
        w.Values.Add(LocationQualifier);
        w.Values.Add(LocationIdentifier);
        w.Values.Add(CityName);
        w.Values.Add(StateOrProvinceCode);
        w.Values.Add(CountryCode);

        // Sends the values out only once the list is complete.
        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Index 0 is ConfigurationTypeCode. Any extra elements are dropped. A short segment leaves the
    /// trailing properties, such as CountryCode, with their old values.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: ConfigurationTypeCode = GetValue(z); break;
                case 1: EquipmentDescriptionCode = GetValue(z); break;
                case 2: EquipmentUseCode = GetValue(z); break;
                case 3: ReferenceIdentification = GetValue(z); break;
                case 4: EquipmentInitial = GetValue(z); break;
                case 5: EquipmentNumber = GetValue(z); break;
                case 6: LocationQualifier = GetValue(z); break;
                case 7: LocationIdentifier = GetValue(z); break;
                case 8: CityName = GetValue(z); break;
                case 9: StateOrProvinceCode = GetValue(z); break;
                case 10: CountryCode = GetValue(z); break;
            }
        }
    }
}
