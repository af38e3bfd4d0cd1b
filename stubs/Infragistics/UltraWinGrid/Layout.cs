// Stand-in for the Infragistics WinForms controls: the grid's layout objects (bands, columns,
// overrides, column filters) and its enums, kept over the DataGridViews of an UltraGrid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { Default, No, Yes, FixedAddRowOnTop }

    public enum ColumnStyle { Default, Button }

    public enum FilterComparisionOperator { Like }

    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }

        public DefaultableBoolean AllowDelete { get; set; }

        public DefaultableBoolean AllowUpdate { get; set; }

        public DefaultableBoolean RowSelectors { get; set; }
    }

    public class UltraGridLayout
    {
        private readonly BandsCollection bands = new BandsCollection();
        private readonly BandsSerializer bandsSerializer = new BandsSerializer();

        internal UltraGridLayout()
        {
            Override = new UltraGridOverride();
            Appearance = new Appearance();
        }

        public BandsCollection Bands
        {
            get { return bands; }
        }

        /// <summary>Bands given in the designer; their overrides apply to the bound band of the same index.</summary>
        public BandsSerializer BandsSerializer
        {
            get { return bandsSerializer; }
        }

        public UltraGridOverride Override { get; private set; }

        public Appearance Appearance { get; set; }
    }

    public class BandsCollection : List<UltraGridBand>
    {
    }

    public class BandsSerializer : List<UltraGridBand>
    {
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        /// <summary>
        /// Here the caption is always the column's key and cannot be set. In Infragistics the
        /// header caption is settable and only defaults to the key.
        /// </summary>
        public string Caption
        {
            get { return column.Key; }
        }
    }

    /// <summary>A column of a band: one DataTable column, shown by one DataGridView column.</summary>
    public class UltraGridColumn
    {
        private bool hidden;
        private ColumnStyle style;
        private EmbeddableEditorBase editor;

        internal UltraGridColumn(UltraGridBand band, DataColumn dataColumn, DataGridViewColumn gridColumn)
        {
            Band = band;
            DataColumn = dataColumn;
            GridColumn = gridColumn;
            Header = new ColumnHeader(this);
            if (dataColumn.ColumnMapping == MappingType.Hidden)
            {
                gridColumn.Visible = false;
            }
        }

        internal DataColumn DataColumn { get; private set; }

        internal DataGridViewColumn GridColumn { get; private set; }

        public UltraGridBand Band { get; private set; }

        public string Key
        {
            get { return DataColumn.ColumnName; }
        }

        public int Index
        {
            get { return DataColumn.Ordinal; }
        }

        public ColumnHeader Header { get; private set; }

        public bool Hidden
        {
            get { return hidden; }
            set
            {
                hidden = value;
                GridColumn.Visible = !value;
            }
        }

        /// <summary>Button: each cell is drawn as a button showing its value, and clicking it raises ClickCellButton.</summary>
        public ColumnStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                if (GridColumn.DataGridView != null)
                {
                    GridColumn.DataGridView.InvalidateColumn(GridColumn.Index);
                }
            }
        }

        /// <summary>The editor every cell of the column uses unless the cell has its own.</summary>
        public EmbeddableEditorBase Editor
        {
            get { return editor; }
            set
            {
                editor = value;
                Band.ApplyColumnEditor(this);
            }
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal void Add(UltraGridColumn column)
        {
            columns.Add(column);
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public UltraGridColumn this[int index]
        {
            get { return columns[index]; }
        }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
                if (column == null)
                {
                    throw new ArgumentException("Key not found: " + key, "key");
                }
                return column;
            }
        }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The values the column's text must be LIKE (the only operator the callers use).</summary>
    public class FilterConditionsCollection : List<object>
    {
        private readonly ColumnFilter owner;

        internal FilterConditionsCollection(ColumnFilter owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// This stub ignores the operator, so every condition becomes a LIKE match on the column's
        /// text. Infragistics applies the operator it is given.
        /// </summary>
        public void Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            base.Add(compareValue);
            owner.Band.ApplyFilters();
        }
    }

    public class ColumnFilter
    {
        internal ColumnFilter(UltraGridBand band, UltraGridColumn column)
        {
            Band = band;
            Column = column;
            FilterConditions = new FilterConditionsCollection(this);
        }

        internal UltraGridBand Band { get; private set; }

        public UltraGridColumn Column { get; private set; }

        public FilterConditionsCollection FilterConditions { get; private set; }
    }

    public class ColumnFiltersCollection
    {
        private readonly UltraGridBand band;
        private readonly Dictionary<int, ColumnFilter> filters = new Dictionary<int, ColumnFilter>();

        internal ColumnFiltersCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public ColumnFilter this[int index]
        {
            get
            {
                ColumnFilter filter;
                if (!filters.TryGetValue(index, out filter))
                {
                    filter = new ColumnFilter(band, band.Columns[index]);
                    filters.Add(index, filter);
                }
                return filter;
            }
        }

        internal IEnumerable<ColumnFilter> All
        {
            get { return filters.Values; }
        }

        public void ClearAllFilters()
        {
            filters.Clear();
            band.ApplyFilters();
        }
    }
}
