/*
 * Holds a selected object and a line number as event data; only code in this assembly can
 * construct it.
 */
using System;


namespace SolnoVel.UI.Winforms;

public class EDINodeSelectedEventArgs : EventArgs
{
	internal EDINodeSelectedEventArgs(object selectedObject, int line)
	{
		SelectedObject = selectedObject;
		Line = line;
	}

	public object SelectedObject { get; set; }

	public int Line { get; set; }
}
