// Stand-in for the Infragistics WinForms controls: the grid's event arguments and handlers.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// This stub carries only the row. In Infragistics these arguments also have ReInitialize,
    /// which tells whether the row is being initialized again.
    /// </summary>
    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class RowEventArgs : EventArgs
    {
        internal RowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class CancelableRowEventArgs : CancelEventArgs
    {
        internal CancelableRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class CellEventArgs : EventArgs
    {
        internal CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public class CancelableCellEventArgs : CancelEventArgs
    {
        internal CancelableCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        internal InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }

    /// <summary>
    /// This stub carries no rows. In Infragistics these arguments also hold the rows about to be
    /// deleted.
    /// </summary>
    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        internal BeforeRowsDeletedEventArgs()
        {
            DisplayPromptMsg = true;
        }

        public bool DisplayPromptMsg { get; set; }
    }

    public class ErrorEventArgs : CancelEventArgs
    {
        internal ErrorEventArgs(Exception exception)
        {
            ErrorText = exception == null ? string.Empty : exception.Message;
        }

        public string ErrorText { get; private set; }
    }

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);

    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
}
