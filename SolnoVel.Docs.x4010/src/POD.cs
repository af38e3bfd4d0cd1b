namespace SolnoVel.Docs.x4010;

/// <summary>
/// One POD segment: the date, the time and a free-form name.
/// </summary>
public class POD : DocumentSegment
{
	public POD() : base()
    {
        Name = "POD";
    }

	/// <summary>
	/// 373    Date
	///    Expression of a date, time, or range of dates, times or dates and times
	/// </summary>
	public string Date { get; set; }  // date

	/// <summary>
	/// 337    Time
	///    Time expressed in 24-hour clock time as follows: HH, hours (00-23); MM, minutes (00-59);
	///    SS, seconds (00-59) and decimal seconds; decimal seconds are expressed as follows: D-D, tenths
	///    (0-9) and further smaller divisions may be indicated
	/// </summary>
	public string Time { get; set; }  // time

	/// <summary>
	/// 93     Name
	///    Free-form name
	/// </summary>
	public string Name1 { get; set; }

	/// <summary>
	/// The free-form name is held in Name1 because Name already holds the segment tag set in the
	/// constructor.
	/// </summary>
	public override void Write(WriteArguments w)
    {
		base.Write(w);

       	w.Values.Add("POD");
		w.Values.Add(Date);
		w.Values.Add(Time);
		w.Values.Add(Name1);

        WriteToBuffer(w);
    }

	/// <summary>
	/// Reads the date, time and name by position, and missing trailing elements leave their
	/// properties unchanged.
	/// </summary>
	public override void Load(LightWeightSegment segment)
    {
        for (int index = 0; index < segment.Elements.Count; index++)
		{
			LightWeightElement element = segment.Elements[index];

			switch (index)
			{
				case (int)EPOD.Date:
					Date = GetValue(element);
					break;
				case (int)EPOD.Time:
					Time = GetValue(element);
					break;
				case (int)EPOD.Name1:
					Name1 = GetValue(element);
					break;
				default:
					break;
			}
		}
    }
}
