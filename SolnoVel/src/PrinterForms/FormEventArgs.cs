using System;

namespace SolnoVel.PrinterForms
{
    /// <summary>
    /// Arguments of CMS1500Form.BeforePrint, raised once each time the form's document starts
    /// printing or previewing, before its pages are laid out, so a handler can still change Data.
    /// </summary>
    public class FormEventArgs : EventArgs
    {
    }
}
