namespace SolnoVel.Docs.x4010;

/// <summary>
/// One PLB segment: a reference, a date and up to six adjustment reason and amount pairs, read by
/// element position and written back in the same order.
/// </summary>
public class PLB : DocumentSegment
{
	public PLB() : base()
    {
        Name = "PLB";
        // The six composite identifiers are created here because Write calls GetString on each and
        // Load calls Init on each, whether or not the input carried them.
        AdjustmentIdentifier = new();
        AdjustmentIdentifier1 = new();
        AdjustmentIdentifier2 = new();
        AdjustmentIdentifier3 = new();
        AdjustmentIdentifier4 = new();
        AdjustmentIdentifier5 = new();
    }

	/// <summary>
	/// 127    Reference Identification
	///    Used in conjunction with Reference Identification Qualifier to report additional information.
	/// </summary>
	public string ReferenceIdentification { get; set; }

	/// <summary>
	/// Stays null unless Load reaches its position or a caller sets it.
	/// </summary>
	public string Date { get; set; }  // date

	/// <summary>
	/// Adjustment Identifier
	///    Code indicating the reason for an adjustment
	/// </summary>
	public AdjustmentIdentifier AdjustmentIdentifier { get; set; }

	/// <summary>
	/// Monetary Amount   782:C 1/18
	///    Monetary amount
	/// </summary>
	public string MonetaryAmount { get; set; }  // decimal2

	/// <summary>
	/// Adjustment Identifier
	///    Code indicating the reason for an adjustment
	/// </summary>
	public AdjustmentIdentifier AdjustmentIdentifier1 { get; set; }

	/// <summary>
	/// Monetary Amount   782:C 1/18
	///    Monetary amount
	/// </summary>
	public string MonetaryAmount1 { get; set; }  // decimal2

	/// <summary>
	/// Adjustment Identifier
	///    Code indicating the reason for an adjustment
	/// </summary>
	public AdjustmentIdentifier AdjustmentIdentifier2 { get; set; }

	/// <summary>
	/// Monetary Amount   782:C 1/18
	///    Monetary amount
	/// </summary>
	public string MonetaryAmount2 { get; set; }  // decimal2

	/// <summary>
	/// Adjustment Identifier
	///    Code indicating the reason for an adjustment
	/// </summary>
	public AdjustmentIdentifier AdjustmentIdentifier3 { get; set; }

	/// <summary>
	/// Monetary Amount   782:C 1/18
	///    Monetary amount
	/// </summary>
	public string MonetaryAmount3 { get; set; }  // decimal2

	/// <summary>
	/// Adjustment Identifier
	///    Code indicating the reason for an adjustment
	/// </summary>
	public AdjustmentIdentifier AdjustmentIdentifier4 { get; set; }

	/// <summary>
	/// Monetary Amount   782:C 1/18
	///    Monetary amount
	/// </summary>
	public string MonetaryAmount4 { get; set; }  // decimal2

	/// <summary>
	/// Adjustment Identifier
	///    Code indicating the reason for an adjustment
	/// </summary>
	public AdjustmentIdentifier AdjustmentIdentifier5 { get; set; }

	/// <summary>
	/// Monetary Amount   782:C 1/18
	///    Monetary amount
	/// </summary>
	public string MonetaryAmount5 { get; set; }  // decimal2

	/// <summary>
	/// Element order here must match the EPLB positions used by Load, or a segment that is loaded
	/// and written again would come out with its fields swapped.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		// The base call runs first, before the segment tag is added to the values list.
		base.Write(w);

       	// The segment tag is added as the first value, ahead of all data elements.
       	w.Values.Add("PLB");
		w.Values.Add(ReferenceIdentification);
		w.Values.Add(Date);
		// Composite elements are joined into one value with the composite separator from the
		// current delimiters, so the writer never needs to know how many parts they have.
		w.Values.Add(AdjustmentIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
		w.Values.Add(MonetaryAmount);
		w.Values.Add(AdjustmentIdentifier1.GetString(w.Delimiters.CompositeTerminatorCharacter));
		w.Values.Add(MonetaryAmount1);
		w.Values.Add(AdjustmentIdentifier2.GetString(w.Delimiters.CompositeTerminatorCharacter));
		w.Values.Add(MonetaryAmount2);
		w.Values.Add(AdjustmentIdentifier3.GetString(w.Delimiters.CompositeTerminatorCharacter));
		w.Values.Add(MonetaryAmount3);
		w.Values.Add(AdjustmentIdentifier4.GetString(w.Delimiters.CompositeTerminatorCharacter));
		w.Values.Add(MonetaryAmount4);
		w.Values.Add(AdjustmentIdentifier5.GetString(w.Delimiters.CompositeTerminatorCharacter));
		w.Values.Add(MonetaryAmount5);

        // Only after every element has been added are the values flushed, so the whole segment
        // goes out as one unit.
        WriteToBuffer(w);
    }

	/// <summary>
	/// Fills properties by element position. Properties whose position lies past the last element
	/// keep whatever they held before, and positions matching no EPLB member are ignored.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        // The loop ends at the element count, so a short segment simply leaves its trailing
        // properties untouched.
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPLB.ReferenceIdentification:
					ReferenceIdentification = GetValue(element);
					break;
				case (int)EPLB.Date:
					Date = GetValue(element);
					break;
				case (int)EPLB.AdjustmentIdentifier :
					// A composite is filled in place through Init rather than replaced, so it has
					// to exist already, which the constructor ensures.
					AdjustmentIdentifier.Init(element,this);
					break;
				case (int)EPLB.MonetaryAmount:
					MonetaryAmount = GetValue(element);
					break;
				case (int)EPLB.AdjustmentIdentifier1 :
					AdjustmentIdentifier1.Init(element,this);
					break;
				case (int)EPLB.MonetaryAmount1:
					MonetaryAmount1 = GetValue(element);
					break;
				case (int)EPLB.AdjustmentIdentifier2 :
					AdjustmentIdentifier2.Init(element,this);
					break;
				case (int)EPLB.MonetaryAmount2:
					MonetaryAmount2 = GetValue(element);
					break;
				case (int)EPLB.AdjustmentIdentifier3 :
					AdjustmentIdentifier3.Init(element,this);
					break;
				case (int)EPLB.MonetaryAmount3:
					MonetaryAmount3 = GetValue(element);
					break;
				case (int)EPLB.AdjustmentIdentifier4 :
					AdjustmentIdentifier4.Init(element,this);
					break;
				case (int)EPLB.MonetaryAmount4:
					MonetaryAmount4 = GetValue(element);
					break;
				case (int)EPLB.AdjustmentIdentifier5 :
					AdjustmentIdentifier5.Init(element,this);
					break;
				case (int)EPLB.MonetaryAmount5:
					MonetaryAmount5 = GetValue(element);
					break;
				// Extra elements beyond the known positions are dropped and are not written back
				// out.
				default:
					break;
			}
		}
    }
}
