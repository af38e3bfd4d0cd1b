namespace SolnoVel.Docs.x4010;

/// <summary>
/// One PLC segment with a number and a reference, read by position and written back in the same
/// order.
/// </summary>
public class PLC : DocumentSegment
{
	public PLC() : base()
    {
        Name = "PLC";
    }

	/// <summary>
	/// 554    Number
	///    Number identifying a class of similar objects
	/// </summary>
	public string Number { get; set; }

	/// <summary>
	/// 127    Reference Identification
	///    Used in conjunction with Reference Identification Qualifier to report additional information.
	/// </summary>
	public string ReferenceIdentification { get; set; }

	/// <summary>
	/// Write order must stay in step with the EPLC positions used by Load.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		base.Write(w);

       	w.Values.Add("PLC");
		w.Values.Add(Number);
		w.Values.Add(ReferenceIdentification);

        WriteToBuffer(w);
    }

	/// <summary>
	/// A missing trailing element leaves its property unchanged, and unknown positions are skipped.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPLC.Number:
					Number = GetValue(element);
					break;
				case (int)EPLC.ReferenceIdentification:
					ReferenceIdentification = GetValue(element);
					break;
				default:
					break;
			}
		}
    }
}
