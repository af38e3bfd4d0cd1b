using System.Data.Common;

namespace SolnoVel.Docs.x4010;

/// <summary>
/// Hazardous Details Pressure
/// To specify failure pressure and test pressure
/// </summary>
public class GDP : DocumentSegment
{
    /// <summary>
    /// The segment tag is stored in the inherited Name.
    /// </summary>
    public GDP() => Name = "GDP";
    /// <summary>
    /// M, R #7: Measurement Value
    /// Value of the measurement
    /// </summary>
    public string MeasurementValue { get; set; }
    /// <summary>
    /// X, C080 #1: Composite Unit
    /// </summary>
    public string CompositeUnit { get; set; }
    /// <summary>
    /// X, ID #3: Route of Administration
    /// Code indicating route of administration
    /// </summary>
    public string RouteOfAdministration { get; set; }
    /// <summary>
    /// X, AN #15: Test Period or Interval Value
    /// </summary>
    public string TestPeriodOrIntervalValue { get; set; }
    /// <summary>
    /// X, ID #2: Unit of Time Period or Interval
    /// Code indicating the unit for the identified time period
    /// </summary>
    public string UnitOfTimePeriodOrInterval { get; set; }
    /// <summary>
    /// X, AN #15: Test Period or Interval Value
    /// </summary>
    public string TestPeriodOrIntervalValue1 { get; set; }
    /// <summary>
    /// X, ID #2: Unit of Time Period or Interval
    /// Code indicating the unit for the identified time period
    /// </summary>
    public string UnitOfTimePeriodOrInterval1 { get; set; }
    /// <summary>
    /// Seven elements are written in order. CompositeUnit is handled as a single string in one
    /// slot, and it is not split into parts here. The two interval pairs, at indexes 3–4 and 5–6,
    /// must each keep their value before their unit.
    /// </summary>
    public override void Write(WriteArguments w)
    {
        base.Write(w);
        // The tag comes first, so MeasurementValue is read back as index 0.
        w.Values.Add("GDP");
        w.Values.Add(MeasurementValue);
        w.Values.Add(CompositeUnit);
        w.Values.Add(RouteOfAdministration);
        w.Values.Add(TestPeriodOrIntervalValue);
        w.Values.Add(UnitOfTimePeriodOrInterval);
        w.Values.Add(TestPeriodOrIntervalValue1);
        w.Values.Add(UnitOfTimePeriodOrInterval1);

        // Sends the values out after all seven elements have been added.
        base.WriteToBuffer(w);
    }

    /// <summary>
    /// Reads by position, matching Write. Elements past index 6 are dropped. Properties with no
    /// incoming element keep their previous values.
    /// </summary>
    public override void Load(LightWeightSegment segment)
    {
        for (int i = 0; i < segment.Elements.Count; i++)
        {
            LightWeightElement z = segment.Elements[i];
            switch (i)
            {
                case 0: MeasurementValue = GetValue(z); break;
                case 1: CompositeUnit = GetValue(z); break;
                case 2: RouteOfAdministration = GetValue(z); break;
                case 3: TestPeriodOrIntervalValue = GetValue(z); break;
                case 4: UnitOfTimePeriodOrInterval = GetValue(z); break;
                case 5: TestPeriodOrIntervalValue1 = GetValue(z); break;
                case 6: UnitOfTimePeriodOrInterval1 = GetValue(z); break;
            }
        }
    }
}
