namespace SolnoVel.Docs.x4010;

/// <summary>
/// One PPA segment: a location qualifier and identifier, then longitude and latitude, each followed
/// by a direction code.
/// </summary>
public class PPA : DocumentSegment
{
	public PPA() : base()
    {
        Name = "PPA";
    }

	/// <summary>
	/// 1322   Location Qualifier
	///    Code identifying the functional meaning of the Location Identifier element
	/// </summary>
	public string LocationQualifier { get; set; }

	/// <summary>
	/// 309    Location Identifier
	///    Code which identifies a specific location
	/// </summary>
	public string LocationIdentifier { get; set; }

	/// <summary>
	/// 309    Location Identifier
	///    Code which identifies a specific location
	/// </summary>
	public string LongitudeCode { get; set; }

	/// <summary>
	/// 1326   Direction Identifier Code
	///    Identifies the direction of an object from a known point
	/// </summary>
	public string DirectionIdentifierCode { get; set; }

	/// <summary>
	/// 309    Location Identifier
	///    Code which identifies a specific location
	/// </summary>
	public string LatitudeCode { get; set; }

	/// <summary>
	/// 1326   Direction Identifier Code
	///    Identifies the direction of an object from a known point
	/// </summary>
	public string DirectionIdentifierCode1 { get; set; }

	/// <summary>
	/// Each direction code must come directly after the coordinate it applies to, so these lines
	/// cannot be reordered on their own.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		base.Write(w);

       	w.Values.Add("PPA");
		w.Values.Add(LocationQualifier);
		w.Values.Add(LocationIdentifier);
		w.Values.Add(LongitudeCode);
		w.Values.Add(DirectionIdentifierCode);
		w.Values.Add(LatitudeCode);
		w.Values.Add(DirectionIdentifierCode1);

        WriteToBuffer(w);
    }

	/// <summary>
	/// Loads by position through EPPA, so the two direction codes are told apart only by where they
	/// sit.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPPA.LocationQualifier:
					LocationQualifier = GetValue(element);
					break;
				case (int)EPPA.LocationIdentifier:
					LocationIdentifier = GetValue(element);
					break;
				case (int)EPPA.LongitudeCode:
					LongitudeCode = GetValue(element);
					break;
				case (int)EPPA.DirectionIdentifierCode:
					DirectionIdentifierCode = GetValue(element);
					break;
				case (int)EPPA.LatitudeCode:
					LatitudeCode = GetValue(element);
					break;
				case (int)EPPA.DirectionIdentifierCode1:
					DirectionIdentifierCode1 = GetValue(element);
					break;
				default:
					break;
			}
		}
    }
}
