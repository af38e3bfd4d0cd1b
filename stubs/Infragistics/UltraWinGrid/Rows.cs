// Stand-in for the Infragistics WinForms controls: a band (one DataTable shown by one
// DataGridView), its rows and its cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand
    {
        private ColumnsCollection columns = new ColumnsCollection();
        private ColumnFiltersCollection columnFilters;

        /// <summary>
        /// This stub ignores the key and the parent index. Infragistics keeps the key as the band's
        /// Key.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Override = new UltraGridOverride();
            columnFilters = new ColumnFiltersCollection(this);
        }

        public int Index { get; internal set; }

        public UltraGridOverride Override { get; private set; }

        /// <summary>The table's columns; a column added to the table later joins them (and the DataGridView).</summary>
        public ColumnsCollection Columns
        {
            get
            {
                if (Table != null && columns.Count != Table.Columns.Count)
                {
                    BuildColumns(false);
                }
                return columns;
            }
        }

        public ColumnFiltersCollection ColumnFilters
        {
            get { return columnFilters; }
        }

        internal UltraGrid Owner { get; set; }

        internal DataGridView Grid { get; set; }

        internal BindingSource Source { get; set; }

        internal DataTable Table { get; set; }

        /// <summary>Makes the band's columns from its table, each shown by a DataGridView column of
        /// its name (made when missing); bound drops the columns of an earlier binding.</summary>
        internal void BuildColumns(bool bound)
        {
            if (bound)
            {
                columns = new ColumnsCollection();
            }
            ColumnsCollection built = new ColumnsCollection();
            foreach (DataColumn dataColumn in Table.Columns)
            {
                UltraGridColumn column = null;
                foreach (UltraGridColumn c in columns)
                {
                    if (c.DataColumn == dataColumn)
                    {
                        column = c;
                    }
                }
                if (column == null)
                {
                    DataGridViewColumn gridColumn = null;
                    foreach (DataGridViewColumn c in Grid.Columns)
                    {
                        if (c.DataPropertyName == dataColumn.ColumnName)
                        {
                            gridColumn = c;
                        }
                    }
                    if (gridColumn == null)
                    {
                        gridColumn = new DataGridViewTextBoxColumn();
                        gridColumn.Name = dataColumn.ColumnName;
                        gridColumn.DataPropertyName = dataColumn.ColumnName;
                        gridColumn.HeaderText = dataColumn.ColumnName;
                        gridColumn.Width = 140;
                        Grid.Columns.Add(gridColumn);
                    }
                    column = new UltraGridColumn(this, dataColumn, gridColumn);
                }
                built.Add(column);
            }
            columns = built;
        }

        /// <summary>Adds a row to the table, raises AfterRowInsert (which sets its defaults) and makes it the active row.</summary>
        public UltraGridRow AddNew()
        {
            DataRow dataRow = Table.NewRow();
            Table.Rows.Add(dataRow);
            UltraGridRow row = RowOf(dataRow);
            if (row != null)
            {
                Owner.RaiseAfterRowInsert(row);
                if (Grid.Visible)
                {
                    try
                    {
                        Grid.CurrentCell = FirstVisibleCell(row.GridRow);
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
                Owner.ActiveBand = this;
            }
            return row;
        }

        internal UltraGridRow RowOf(DataRow dataRow)
        {
            foreach (DataGridViewRow r in Grid.Rows)
            {
                DataRowView item = r.IsNewRow ? null : r.DataBoundItem as DataRowView;
                if (item != null && item.Row == dataRow)
                {
                    return Wrap(Grid.Rows[r.Index]);
                }
            }
            return null;
        }

        internal UltraGridRow Wrap(DataGridViewRow gridRow)
        {
            if (gridRow == null || gridRow.Index < 0)
            {
                return null;
            }
            UltraGridRow row = gridRow.Tag as UltraGridRow;
            if (row == null)
            {
                row = new UltraGridRow(this, gridRow);
                gridRow.Tag = row;
            }
            return row;
        }

        private static DataGridViewCell FirstVisibleCell(DataGridViewRow row)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.Visible)
                {
                    return cell;
                }
            }
            return null;
        }

        internal void ApplyColumnEditor(UltraGridColumn column)
        {
            foreach (DataGridViewRow r in Grid.Rows)
            {
                if (!r.IsNewRow)
                {
                    UltraGridRow row = Wrap(Grid.Rows[r.Index]);
                    if (!row.HasOwnEditor(column.Index))
                    {
                        row.SetEditor(column.Index, column.Editor, false);
                    }
                }
            }
        }

        /// <summary>Turns the column filters into the binding source's row filter (all must hold).</summary>
        internal void ApplyFilters()
        {
            if (Source == null)
            {
                return;
            }
            StringBuilder filter = new StringBuilder();
            foreach (ColumnFilter columnFilter in columnFilters.All)
            {
                foreach (object compareValue in columnFilter.FilterConditions)
                {
                    if (filter.Length > 0)
                    {
                        filter.Append(" AND ");
                    }
                    string value = Convert.ToString(compareValue).Replace("'", "''");
                    filter.Append("Convert([" + columnFilter.Column.Key.Replace("]", "\\]") + "], 'System.String') LIKE '" + value + "'");
                }
            }
            Source.Filter = filter.Length == 0 ? null : filter.ToString();
        }
    }

    /// <summary>The rows of the first band.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBand band;

        internal RowsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public UltraGridBand Band
        {
            get { return band; }
        }

        private List<UltraGridRow> List()
        {
            List<UltraGridRow> rows = new List<UltraGridRow>();
            if (band != null)
            {
                foreach (DataGridViewRow r in band.Grid.Rows)
                {
                    if (!r.IsNewRow)
                    {
                        rows.Add(band.Wrap(band.Grid.Rows[r.Index]));
                    }
                }
            }
            return rows;
        }

        public int Count
        {
            get { return List().Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return List()[index]; }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            return List().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraGridRow
    {
        private readonly Dictionary<int, EmbeddableEditorBase> editors = new Dictionary<int, EmbeddableEditorBase>();
        private readonly HashSet<int> ownEditors = new HashSet<int>();
        private readonly HashSet<int> hiddenCells = new HashSet<int>();

        internal UltraGridRow(UltraGridBand band, DataGridViewRow gridRow)
        {
            Band = band;
            GridRow = gridRow;
            Cells = new CellsCollection(this);
            ParentRow = band.Index > 0 ? band.Owner.ParentRowOfChildBand() : null;
        }

        internal DataGridViewRow GridRow { get; private set; }

        public UltraGridBand Band { get; private set; }

        public UltraGridRow ParentRow { get; private set; }

        public CellsCollection Cells { get; private set; }

        public int Index
        {
            get { return GridRow.Index; }
        }

        /// <summary>Deletes the row once the grid confirms it (BeforeRowsDeleted, then the prompt).</summary>
        public bool Delete()
        {
            if (!Band.Owner.ConfirmDelete())
            {
                return false;
            }
            DataRowView item = GridRow.DataBoundItem as DataRowView;
            if (item != null)
            {
                item.Delete();
            }
            else
            {
                Band.Grid.Rows.Remove(GridRow);
            }
            return true;
        }

        internal bool HasOwnEditor(int index)
        {
            return ownEditors.Contains(index);
        }

        internal EmbeddableEditorBase EditorOf(int index)
        {
            EmbeddableEditorBase editor;
            editors.TryGetValue(index, out editor);
            return editor;
        }

        /// <summary>Puts a cell of the editor's kind (list or masked text) in the DataGridView row.</summary>
        internal void SetEditor(int index, EmbeddableEditorBase editor, bool own)
        {
            editors[index] = editor;
            if (own)
            {
                ownEditors.Add(index);
            }
            UltraGridColumn column = Band.Columns[index];
            if (column.Style == ColumnStyle.Button)
            {
                return;
            }
            DataGridViewCell cell;
            if (editor is EditorWithCombo && editor.Owner.Settings.ValueList is UltraDropDown)
            {
                EditorComboCell combo = new EditorComboCell();
                combo.Editor = editor;
                cell = combo;
            }
            else
            {
                DataGridViewTextBoxCell text = new DataGridViewTextBoxCell();
                string mask = editor == null ? null : editor.Owner.Settings.MaskInput;
                if (!string.IsNullOrEmpty(mask))
                {
                    text.MaxInputLength = mask.Length;
                }
                cell = text;
            }
            int gridIndex = column.GridColumn.Index;
            if (Band.Grid.IsCurrentCellInEditMode && Band.Grid.CurrentCell != null
                && Band.Grid.CurrentCell.RowIndex == GridRow.Index && Band.Grid.CurrentCell.ColumnIndex == gridIndex)
            {
                return;
            }
            GridRow.Cells[gridIndex] = cell;
            // Mono's cell collection inserts here where .NET replaces: the old cell, pushed one
            // place on, goes (else the row's later cells, the current one too, pass its columns).
            if (GridRow.Cells.Count > Band.Grid.Columns.Count)
            {
                GridRow.Cells.RemoveAt(gridIndex + 1);
            }
        }

        internal bool IsHidden(int index)
        {
            return hiddenCells.Contains(index);
        }

        internal void SetHidden(int index, bool hidden)
        {
            if (hidden)
            {
                hiddenCells.Add(index);
            }
            else
            {
                hiddenCells.Remove(index);
            }
            Band.Grid.InvalidateRow(GridRow.Index);
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public int Count
        {
            get { return row.Band.Columns.Count; }
        }

        public UltraGridCell this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return new UltraGridCell(row, row.Band.Columns[index]);
            }
        }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }

        public UltraGridColumn Column { get; private set; }

        private DataGridViewCell GridCell
        {
            get { return Row.GridRow.Cells[Column.GridColumn.Index]; }
        }

        /// <summary>The cell's data (DBNull when empty); setting it writes through to the bound row.</summary>
        public object Value
        {
            get { return GridCell.Value ?? DBNull.Value; }
            set
            {
                DataRowView item = Row.GridRow.DataBoundItem as DataRowView;
                if (item != null)
                {
                    item.Row[Column.Index] = value ?? DBNull.Value;
                    Row.Band.Grid.InvalidateCell(GridCell);
                }
                else
                {
                    GridCell.Value = value;
                }
                Row.Band.Owner.RaiseAfterCellUpdate(this);
            }
        }

        public string Text
        {
            get { return Convert.ToString(GridCell.FormattedValue); }
        }

        public EmbeddableEditorBase Editor
        {
            get { return Row.EditorOf(Column.Index) ?? Column.Editor; }
            set { Row.SetEditor(Column.Index, value, true); }
        }

        /// <summary>A hidden cell is drawn empty and cannot be edited.</summary>
        public bool Hidden
        {
            get { return Row.IsHidden(Column.Index); }
            set { Row.SetHidden(Column.Index, value); }
        }

        /// <summary>Makes this the grid's current cell.</summary>
        public void Activate()
        {
            DataGridViewCell cell = GridCell;
            if (cell.Visible)
            {
                try
                {
                    Row.Band.Grid.CurrentCell = cell;
                }
                catch (InvalidOperationException)
                {
                }
            }
            Row.Band.Owner.ActiveBand = Row.Band;
        }
    }

    /// <summary>A cell for an EditorWithCombo: drawn as text (the list's text for its value) and
    /// edited in a drop-down list that also takes typed text; it keeps the value of the chosen text.</summary>
    internal class EditorComboCell : DataGridViewTextBoxCell
    {
        internal EmbeddableEditorBase Editor { get; set; }

        private UltraDropDown List
        {
            get { return Editor == null ? null : Editor.Owner.Settings.ValueList as UltraDropDown; }
        }

        public override Type EditType
        {
            get { return typeof(DataGridViewComboBoxEditingControl); }
        }

        public override object Clone()
        {
            EditorComboCell clone = (EditorComboCell)base.Clone();
            clone.Editor = Editor;
            return clone;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            if (Editor != null && Editor.ValueSet)
            {
                Editor.ValueSet = false;
                return Editor.Value;
            }
            string text = Convert.ToString(formattedValue);
            int index = -1;
            object value = List == null ? null : List.GetValue(text, ref index);
            return index >= 0 ? value : text;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            ComboBox combo = DataGridView.EditingControl as ComboBox;
            if (combo == null)
            {
                return;
            }
            combo.DropDownStyle = ComboBoxStyle.DropDown;
            combo.Items.Clear();
            if (List != null)
            {
                foreach (KeyValuePair<object, string> item in List.GetItems())
                {
                    combo.Items.Add(item.Value);
                }
                combo.ContextMenuStrip = List.ContextMenuStrip;
            }
            combo.Font = dataGridViewCellStyle.Font;
            combo.Text = Convert.ToString(initialFormattedValue);
        }
    }
}
