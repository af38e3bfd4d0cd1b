using System;
using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Freight Forwarder Or Broker Shipment Reference Identification
/// To specify semi-public barge identifying information.
/// </summary>
public class GA : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public GA() => Name = "GA";
    /// <summary>
    /// M, ID #2: Fumigated Cleaned Indicator
    /// Code indicating whether equipment has been fumigated or cleaned
    /// </summary>
    public string FumigatedCleanedIndicator { get; set; }
    /// <summary>
    /// M, ID #3: Commodity Code
    /// Used to communicate the commodity code for each cargo
    /// </summary>
    public string CommodityCode { get; set; }
    /// <summary>
    /// M, ID #2: Inspected/Weighed Indicator Code
    /// Code indicating inspection and/or weighing of cargo
    /// </summary>
    public string InspectedWeighedIndicatorCode { get; set; }
    /// <summary>
    /// X, ID #2: Reference Identification Qualifier
    /// </summary>
    public string ReferenceIdentificationQualifier { get; set; }
    /// <summary>
    /// X, AN #10: Reference Identification
    /// </summary>
    public string ReferenceIdentification { get; set; }
    /// <summary>
    /// X, AN #3: Week
    /// Specific seven day period within an annual period. Weeks are numbered consecutively
    /// from one to 52
    /// </summary>
    public string Week { get; set; }
    /// <summary>
    /// X, ID #1: Unload/terminal/elevator Code
    /// </summary>
    public string UnloadTerminalElevatorCode { get; set; }
    /// <summary>
    /// X, DT #8: Date
    /// Date expressed as CCYYMMDD
    /// </summary>
    public string Date { get; set; }
    /// <summary>
    /// X, N0 #13: Number
    /// </summary>
    public string Number { get; set; }
    /// <summary>
    /// X, ID #1: Machine-separable Indicator Code
    /// </summary>
    public string MachineSeparableIndicatorCode { get; set; }
    /// <summary>
    /// X, AN #3: CWB Marketing Class
    /// Defined by GIPSA as a unit of classification to which a grain is assigned from grade
    /// requirements based on gradeable and identifiable physical characteristics
    /// </summary>
    public string CWBMarketingClass { get; set; }
    /// <summary>
    /// X, ID #2: CWB Marketing Class Type Code
    /// Code identifying a grade designation
    /// </summary>
    public string CWBMarketingClassTypeCode { get; set; }
    /// <summary>
    /// X, ID #1: Yes/No Condition or Response Code
    /// </summary>
    public string YesNoConditionOrResponseCode { get; set; }
    /// <summary>
    /// X, AN #30: Location Identifier
    /// Code which identifies a specific location
    /// </summary>
    public string LocationIdentifier { get; set; }
    /// <summary>
    /// X, ID #2: State or Province Code
    /// Code (Standard State/Province) as defined by appropriate government agency
    /// </summary>
    public string StateOrProvinceCode { get; set; }
    /// <summary>
    /// X, ID #1: Percent Qualifier
    /// Code identifying type of percent
    /// </summary>
    public string PercentQualifier { get; set; }
    /// <summary>
    /// X, R #3: Percent
    /// Expression of a part in relation to a whole (100 equals 100 percent)
    /// </summary>
    public string Percent { get; set; }
    /// <summary>
    /// Seventeen elements are written in a fixed order. Most are optional, but every one is still
    /// added, so a null leaves a gap rather than shifting later values. For example,
    /// PercentQualifier is always index 15 and Percent is index 16. Week and Percent are written as
    /// given, and their ranges are not checked here.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        // The tag goes before the data values, so the data starts at Load index 0.
        w.Values.Add("GA");
        w.Values.Add(FumigatedCleanedIndicator);
        w.Values.Add(CommodityCode);
        w.Values.Add(InspectedWeighedIndicatorCode);
        w.Values.Add(ReferenceIdentificationQualifier);
        w.Values.Add(ReferenceIdentification);
        w.Values.Add(Week);
        w.Values.Add(UnloadTerminalElevatorCode);
        w.Values.Add(Date);
        w.Values.Add(Number);
        w.Values.Add(MachineSeparableIndicatorCode);
        w.Values.Add(CWBMarketingClass);
        w.Values.Add(CWBMarketingClassTypeCode);
        w.Values.Add(YesNoConditionOrResponseCode);
        w.Values.Add(LocationIdentifier);
        w.Values.Add(StateOrProvinceCode);
        w.Values.Add(PercentQualifier);
        w.Values.Add(Percent);

        // Sends the values out only after all seventeen elements have been added.
        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Reads by position and must stay one to one with the Write calls. Elements past index 16 are
    /// ignored. Any properties the segment does not cover keep whatever they held before, so a
    /// reused instance can keep old values.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: FumigatedCleanedIndicator = GetValue(z); break;
                case 1: CommodityCode = GetValue(z); break;
                case 2: InspectedWeighedIndicatorCode = GetValue(z); break;
                case 3: ReferenceIdentificationQualifier = GetValue(z); break;
                case 4: ReferenceIdentification = GetValue(z); break;
                case 5: Week = GetValue(z); break;
                case 6: UnloadTerminalElevatorCode = GetValue(z); break;
                case 7: Date = GetValue(z); break;
                case 8: Number = GetValue(z); break;
                case 9: MachineSeparableIndicatorCode = GetValue(z); break;
                case 10: CWBMarketingClass = GetValue(z); break;
                case 11: CWBMarketingClassTypeCode = GetValue(z); break;
                case 12: YesNoConditionOrResponseCode = GetValue(z); break;
                case 13: LocationIdentifier = GetValue(z); break;
                case 14: StateOrProvinceCode = GetValue(z); break;
                case 15: PercentQualifier = GetValue(z); break;
                case 16: Percent = GetValue(z); break;
            }
        }
    }
}
