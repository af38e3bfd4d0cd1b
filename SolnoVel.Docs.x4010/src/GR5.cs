using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Carrier Numbered Detail
/// </summary>
public class GR5 : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public GR5() => Name = "GR5";
    /// <summary>
    /// X, ID #2: Special Handling Code
    /// Distinguishes among multiple shipper load/unload reference numbers.
    /// </summary>
    public string SpecialHandlingCode { get; set; }
    /// <summary>
    /// X, ID #2: Surface Layer Position Code
    /// Component on which measurement is recorded or taken.
    /// </summary>
    public string SurfaceLayerPositionCode { get; set; }
    /// <summary>
    /// M, R #10: Measurement Value
    /// Value of the measurement in ASTM units. NSC format is seven numeric digits and
    /// two decimal digits (not displayed).
    /// </summary>
    public string MeasurementValue { get; set; }
    /// <summary>
    /// M, ID #2: Unit or Basis for Measurement Code
    /// Code specifying the units in which a value is being expressed, or manner in which
    /// a measurement has been taken
    /// </summary>
    public string UnitOrBasisForMeasurementCode { get; set; }
    /// <summary>
    /// M, ID #3: Status/Reason Code
    /// Identifying agency (which coded value is being derived from data element 133)
    /// </summary>
    public string StatusReasonCode { get; set; }
    /// <summary>
    /// The five elements go out as given. MeasurementValue is not scaled or reformatted here, so
    /// any implied decimal places must already be reflected in the string the caller sets.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        // The tag comes first, so SpecialHandlingCode is Load index 0 even when it is null.
        w.Values.Add("GR5");
        w.Values.Add(SpecialHandlingCode);
        w.Values.Add(SurfaceLayerPositionCode);
        w.Values.Add(MeasurementValue);
        w.Values.Add(UnitOrBasisForMeasurementCode);
        w.Values.Add(StatusReasonCode);

        // Sends the values out after all five elements have been added.
        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Reads by position, matching Write. Elements past index 4 are ignored, and properties with no
    /// element keep their prior values.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: SpecialHandlingCode = GetValue(z); break;
                case 1: SurfaceLayerPositionCode = GetValue(z); break;
                case 2: MeasurementValue = GetValue(z); break;
                case 3: UnitOrBasisForMeasurementCode = GetValue(z); break;
                case 4: StatusReasonCode = GetValue(z); break;
            }
        }
    }
}
