using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Carrier Route And Or Train Information
/// To specify location identifying information related to the equipment when
/// equipment is grouped together as a unit train or a trip.
/// </summary>
public class GR2 : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public GR2() => Name = "GR2";
    /// <summary>
    /// M, ID #2: Standard Carrier Alpha Code
    /// Code (Standard Carrier Alpha Code SCAC) assigned by the Association of
    /// American Railroads to identify the interchange carrier company
    /// </summary>
    public string StandardCarrierAlphaCode { get; set; }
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
    /// X, AN #5: Interchange Train Identification
    /// Alpha or alphanumeric characters assigned for differentiation within a train
    /// </summary>
    public string InterchangeTrainIdentification { get; set; }
    /// <summary>
    /// X, DT #8: Date
    /// Date the train was sent
    /// </summary>
    public string Date { get; set; }
    /// <summary>
    /// X, TM #4: Time
    /// Time the train was sent. Use local time and time of the day in hours and
    /// minutes.
    /// </summary>
    public string Time { get; set; }
    /// <summary>
    /// X, ID #2: Standard Carrier Alpha Code
    /// Code (Standard Carrier Alpha Code SCAC) assigned by the Association of
    /// </summary>
    public string StandardCarrierAlphaCode1 { get; set; }
    /// <summary>
    /// X, ID #2: Standard Carrier Alpha Code
    /// Code (Standard Carrier Alpha Code SCAC) assigned by the Association of
    /// </summary>
    public string StandardCarrierAlphaCode2 { get; set; }
    /// <summary>
    /// X, AN #5: Interchange Train Identification
    /// Alpha or alphanumeric characters assigned for differentiation within a train
    /// </summary>
    public string InterchangeTrainIdentification1 { get; set; }
    /// <summary>
    /// There are twelve elements in a fixed order. Date and Time are written as given, with no
    /// formatting. The two extra carrier codes, StandardCarrierAlphaCode1 and
    /// StandardCarrierAlphaCode2, come before InterchangeTrainIdentification1, which is last at
    /// index 11.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        // The tag is added ahead of the data, so the data starts at Load index 0.
        w.Values.Add("GR2");
        w.Values.Add(StandardCarrierAlphaCode);
        w.Values.Add(LocationQualifier);
        w.Values.Add(LocationIdentifier);
        w.Values.Add(CityName);
        w.Values.Add(StateOrProvinceCode);
        w.Values.Add(CountryCode);
        w.Values.Add(InterchangeTrainIdentification);
        w.Values.Add(Date);
        w.Values.Add(Time);
        w.Values.Add(StandardCarrierAlphaCode1);
        w.Values.Add(StandardCarrierAlphaCode2);
        w.Values.Add(InterchangeTrainIdentification1);

        // Sends the queued values out after all twelve elements have been added.
        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Reads by position, matching the Write order. Elements past index 11 are ignored. Properties
    /// with no incoming element keep their previous values, so reusing an instance can carry old
    /// data forward.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: StandardCarrierAlphaCode = GetValue(z); break;
                case 1: LocationQualifier = GetValue(z); break;
                case 2: LocationIdentifier = GetValue(z); break;
                case 3: CityName = GetValue(z); break;
                case 4: StateOrProvinceCode = GetValue(z); break;
                case 5: CountryCode = GetValue(z); break;
                case 6: InterchangeTrainIdentification = GetValue(z); break;
                case 7: Date = GetValue(z); break;
                case 8: Time = GetValue(z); break;
                case 9: StandardCarrierAlphaCode1 = GetValue(z); break;
                case 10: StandardCarrierAlphaCode2 = GetValue(z); break;
                case 11: InterchangeTrainIdentification1 = GetValue(z); break;
            }
        }
    }
}
