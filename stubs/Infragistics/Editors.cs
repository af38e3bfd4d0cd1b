// Stand-in for the Infragistics WinForms controls: the embeddable cell editors (a drop-down list
// editor and a masked editor) that the grid puts into its cells.
using System;
using System.Collections.Generic;

namespace Infragistics.Win
{
    /// <summary>A list that maps display texts to values.</summary>
    public interface IValueList
    {
        /// <summary>Returns the value shown as text; index is the item's position, or -1.</summary>
        object GetValue(string text, ref int index);
    }

    public class BeforeExitEditModeEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);

    /// <summary>The settings an editor is made with.</summary>
    public class DefaultEditorOwnerSettings
    {
        public IValueList ValueList { get; set; }

        public Type DataType { get; set; }

        public string MaskInput { get; set; }
    }

    public class DefaultEditorOwner
    {
        public DefaultEditorOwner(DefaultEditorOwnerSettings settings)
        {
            Settings = settings;
        }

        public DefaultEditorOwnerSettings Settings { get; private set; }
    }

    /// <summary>
    /// An editor a grid cell uses. While a cell is edited the grid keeps CurrentEditText up to date;
    /// when editing ends it raises BeforeExitEditMode, and a Value set by a handler is what the cell
    /// keeps.
    /// </summary>
    public abstract class EmbeddableEditorBase
    {
        private object value;

        protected EmbeddableEditorBase(DefaultEditorOwner owner)
        {
            Owner = owner;
        }

        public event BeforeExitEditModeEventHandler BeforeExitEditMode;

        public DefaultEditorOwner Owner { get; private set; }

        public string CurrentEditText { get; internal set; }

        public object Value
        {
            get { return value; }
            set { this.value = value; ValueSet = true; }
        }

        internal bool ValueSet { get; set; }

        /// <summary>Raised by the grid as a cell leaves edit mode; false if a handler cancelled.</summary>
        internal bool RaiseBeforeExitEditMode(string text)
        {
            CurrentEditText = text ?? string.Empty;
            ValueSet = false;
            BeforeExitEditModeEventArgs e = new BeforeExitEditModeEventArgs();
            if (BeforeExitEditMode != null)
            {
                BeforeExitEditMode(this, e);
            }
            return !e.Cancel;
        }
    }

    /// <summary>An editor that picks from the owner's value list (typing is allowed).</summary>
    public class EditorWithCombo : EmbeddableEditorBase
    {
        public EditorWithCombo(DefaultEditorOwner owner)
            : base(owner)
        {
        }
    }

    /// <summary>An editor that takes input fitting the owner's mask ("n" = a digit).</summary>
    public class EditorWithMask : EmbeddableEditorBase
    {
        public EditorWithMask(DefaultEditorOwner owner)
            : base(owner)
        {
        }
    }
}
