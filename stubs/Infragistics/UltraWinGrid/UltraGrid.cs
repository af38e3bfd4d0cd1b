// Stand-in for the Infragistics WinForms controls: the grid. Each band is a DataGridView: the
// first band shows the bound DataTable (or a DataSet's first table); when that table has a child
// relation, a second DataGridView below shows the child rows of the active row. The Infragistics
// events are raised from the DataGridView events they match.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The row selector (row header) of a row, handed to the creation filter.</summary>
    public class RowSelectorUIElement : UIElement
    {
        public RowSelectorUIElement(UIElement parent, UltraGridRow row)
            : base(parent, row)
        {
        }
    }

    public class UltraGrid : UserControl, ISupportInitialize
    {
        private readonly UltraGridLayout layout = new UltraGridLayout();
        private readonly DataGridView[] grids = new DataGridView[2];
        private readonly Splitter splitter = new Splitter();
        private readonly Button addRow = new Button();
        private object dataSource;
        private DataRelation childRelation;
        private DataRowView childParent;
        private int raising;

        public UltraGrid()
        {
            for (int i = 0; i < 2; i++)
            {
                grids[i] = MakeGrid(i);
            }
            grids[1].Dock = DockStyle.Bottom;
            grids[1].Height = 120;
            grids[1].Visible = false;
            splitter.Dock = DockStyle.Bottom;
            splitter.Visible = false;
            addRow.Text = "Add a new row";
            addRow.Dock = DockStyle.Top;
            addRow.FlatStyle = FlatStyle.Flat;
            addRow.TextAlign = ContentAlignment.MiddleLeft;
            addRow.Visible = false;
            addRow.Click += delegate
            {
                if (layout.Bands.Count > 0)
                {
                    layout.Bands[0].AddNew();
                }
            };
            Controls.Add(grids[0]);
            Controls.Add(addRow);
            Controls.Add(splitter);
            Controls.Add(grids[1]);
        }

        public event InitializeRowEventHandler InitializeRow;

        public event RowEventHandler AfterRowInsert;

        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public event CancelableRowEventHandler BeforeRowUpdate;

        public event ErrorEventHandler Error;

        public event CellEventHandler AfterCellUpdate;

        public event InitializeLayoutEventHandler InitializeLayout;

        public event CellEventHandler ClickCellButton;

        public event CancelableCellEventHandler BeforeCellActivate;

        public UltraGridLayout DisplayLayout
        {
            get { return layout; }
        }

        public IUIElementDrawFilter DrawFilter { get; set; }

        public IUIElementCreationFilter CreationFilter { get; set; }

        public RowsCollection Rows
        {
            get { return new RowsCollection(layout.Bands.Count > 0 ? layout.Bands[0] : null); }
        }

        internal UltraGridBand ActiveBand { get; set; }

        /// <summary>The current row of the band last worked in (null on the empty add row).</summary>
        public UltraGridRow ActiveRow
        {
            get { return CurrentRowOf(ActiveBand ?? (layout.Bands.Count > 0 ? layout.Bands[0] : null)); }
        }

        private static UltraGridRow CurrentRowOf(UltraGridBand band)
        {
            if (band == null || band.Grid.CurrentRow == null || band.Grid.CurrentRow.IsNewRow)
            {
                return null;
            }
            return band.Wrap(band.Grid.Rows[band.Grid.CurrentRow.Index]);
        }

        /// <summary>A DataTable, or a DataSet whose first table is shown (with its first child relation as band 1).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }

        private void Bind()
        {
            layout.Bands.Clear();
            ActiveBand = null;
            grids[1].DataSource = null;
            grids[0].DataSource = null;
            DataSet set = dataSource as DataSet;
            DataTable table = set != null ? (set.Tables.Count > 0 ? set.Tables[0] : null) : dataSource as DataTable;
            if (table == null)
            {
                return;
            }
            BindingSource source = set != null ? new BindingSource(set, table.TableName) : new BindingSource(table, "");
            AddBand(0, table, source);
            // Only the first relation whose parent is the shown table becomes a band, and a
            // DataSet's other tables are not shown. Infragistics builds a child band for every
            // relation, nested to any depth.
            DataRelation relation = null;
            if (set != null)
            {
                foreach (DataRelation r in set.Relations)
                {
                    if (r.ParentTable == table && relation == null)
                    {
                        relation = r;
                    }
                }
            }
            childRelation = relation;
            if (relation != null)
            {
                // Band 1 is a second grid, below a splitter, that lists only the children of band
                // 0's current row. It is rebound when that row changes. In Infragistics, child
                // rows appear nested under each parent row, which can be expanded and collapsed.
                AddBand(1, relation.ChildTable, new BindingSource(ChildView(), ""));
            }
            grids[1].Visible = relation != null;
            splitter.Visible = relation != null;

            if (InitializeLayout != null)
            {
                InitializeLayout(this, new InitializeLayoutEventArgs(layout));
            }
            foreach (UltraGridBand band in layout.Bands)
            {
                InitializeAllRows(band);
            }
        }

        private DataRowView ParentItem()
        {
            DataGridViewRow current = grids[0].CurrentRow;
            return current == null ? null : current.DataBoundItem as DataRowView;
        }

        /// <summary>The child rows of band 0's current row (none when there is no current row).</summary>
        private DataView ChildView()
        {
            DataRowView parent = ParentItem();
            childParent = parent;
            return parent != null ? parent.CreateChildView(childRelation) : new DataView(childRelation.ChildTable, "1 = 0", "", DataViewRowState.CurrentRows);
        }

        private void AddBand(int index, DataTable table, BindingSource source)
        {
            UltraGridBand band = index < layout.BandsSerializer.Count ? layout.BandsSerializer[index] : new UltraGridBand(table.TableName, index - 1);
            band.Index = index;
            band.Owner = this;
            band.Grid = grids[index];
            band.Table = table;
            band.Source = source;
            layout.Bands.Add(band);

            DataGridView grid = grids[index];
            // The columns are made before binding, one per table column, so the DataGridView
            // keeps them (and what the callers set on them) when it binds.
            grid.AutoGenerateColumns = false;
            grid.Columns.Clear();
            band.BuildColumns(true);
            grid.DataSource = source;

            UltraGridOverride o = layout.Override;
            AllowAddNew addNew = band.Override.AllowAddNew != AllowAddNew.Default ? band.Override.AllowAddNew : o.AllowAddNew;
            // The add row is a strip above the first band (the DataGridView's own new row is not
            // used: under Mono it breaks when rows are added to the bound table).
            grid.AllowUserToAddRows = false;
            if (index == 0)
            {
                // Any AllowAddNew other than Default or No, taken from the band or else from the
                // layout, gives the same button strip above the first band, and band 1 never gets
                // one. Infragistics shows an add-row whose form and place depend on the value.
                addRow.Visible = addNew != AllowAddNew.Default && addNew != AllowAddNew.No;
            }
            grid.AllowUserToDeleteRows = Pick(band.Override.AllowDelete, o.AllowDelete, false);
            grid.ReadOnly = !Pick(band.Override.AllowUpdate, o.AllowUpdate, true);
            grid.RowHeadersVisible = Pick(band.Override.RowSelectors, o.RowSelectors, true);
            if (layout.Appearance != null && layout.Appearance.BackColor != Color.Empty)
            {
                grid.BackgroundColor = layout.Appearance.BackColor;
            }
        }

        private static bool Pick(DefaultableBoolean band, DefaultableBoolean layoutValue, bool fallback)
        {
            DefaultableBoolean value = band != DefaultableBoolean.Default ? band : layoutValue;
            return value == DefaultableBoolean.Default ? fallback : value == DefaultableBoolean.True;
        }

        private DataGridView MakeGrid(int index)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.BackgroundColor = SystemColors.Window;
            grid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            grid.MultiSelect = false;
            grid.RowHeadersWidth = 36;
            grid.Enter += delegate { ActiveBand = BandOf(grid); };
            grid.CurrentCellChanged += delegate
            {
                if (grid.CurrentCell != null)
                {
                    ActiveBand = BandOf(grid);
                }
                if (index == 0 && childRelation != null && layout.Bands.Count > 1 && ParentItem() != childParent)
                {
                    layout.Bands[1].Source.DataSource = ChildView();
                }
            };
            grid.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
            grid.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
                if (e.Button == MouseButtons.Right && hit.RowIndex >= 0 && hit.ColumnIndex >= 0)
                {
                    grid.CurrentCell = grid.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
                }
                OnMouseDown(e);
            };
            grid.RowsAdded += delegate(object sender, DataGridViewRowsAddedEventArgs e)
            {
                UltraGridBand band = BandOf(grid);
                for (int i = e.RowIndex; band != null && i < e.RowIndex + e.RowCount && i < grid.Rows.Count; i++)
                {
                    if (!grid.Rows[i].IsNewRow && grid.Rows[i].DataBoundItem != null)
                    {
                        InitializeOneRow(band.Wrap(grid.Rows[i]));
                    }
                }
            };
            grid.DataBindingComplete += delegate
            {
                UltraGridBand band = BandOf(grid);
                if (band != null && band.Columns.Count > 0)
                {
                    InitializeAllRows(band);
                }
            };
            grid.RowValidating += delegate(object sender, DataGridViewCellCancelEventArgs e)
            {
                UltraGridBand band = BandOf(grid);
                if (band != null && BeforeRowUpdate != null && grid.IsCurrentRowDirty && e.RowIndex < grid.Rows.Count
                    && !grid.Rows[e.RowIndex].IsNewRow)
                {
                    CancelableRowEventArgs args = new CancelableRowEventArgs(band.Wrap(grid.Rows[e.RowIndex]));
                    BeforeRowUpdate(this, args);
                    e.Cancel = args.Cancel;
                }
            };
            grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e)
            {
                e.ThrowException = false;
                ErrorEventArgs args = new ErrorEventArgs(e.Exception);
                if (Error != null)
                {
                    Error(this, args);
                }
                if (!args.Cancel)
                {
                    MessageBox.Show(args.ErrorText, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            grid.UserDeletingRow += delegate(object sender, DataGridViewRowCancelEventArgs e)
            {
                if (BandOf(grid) != null && e.Row.Index >= 0)
                {
                    e.Cancel = !ConfirmDelete();
                }
            };
            grid.CellBeginEdit += delegate(object sender, DataGridViewCellCancelEventArgs e)
            {
                UltraGridCell cell = CellAt(grid, e.RowIndex, e.ColumnIndex);
                if (cell == null)
                {
                    return;
                }
                if (cell.Hidden)
                {
                    e.Cancel = true;
                    return;
                }
                if (BeforeCellActivate != null)
                {
                    CancelableCellEventArgs args = new CancelableCellEventArgs(cell);
                    BeforeCellActivate(this, args);
                    e.Cancel = args.Cancel;
                }
            };
            grid.CellValidating += delegate(object sender, DataGridViewCellValidatingEventArgs e)
            {
                UltraGridCell cell = CellAt(grid, e.RowIndex, e.ColumnIndex);
                if (cell != null && grid.IsCurrentCellInEditMode && cell.Editor != null)
                {
                    e.Cancel = !cell.Editor.RaiseBeforeExitEditMode(Convert.ToString(e.FormattedValue));
                }
            };
            grid.CellValueChanged += delegate(object sender, DataGridViewCellEventArgs e)
            {
                UltraGridCell cell = CellAt(grid, e.RowIndex, e.ColumnIndex);
                if (cell != null)
                {
                    RaiseAfterCellUpdate(cell);
                    InitializeOneRow(cell.Row);
                }
            };
            grid.CellFormatting += delegate(object sender, DataGridViewCellFormattingEventArgs e)
            {
                // A cell with a list editor shows the list's text for its value.
                EditorComboCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : grid.Rows[e.RowIndex].Cells[e.ColumnIndex] as EditorComboCell;
                // Only an UltraDropDown list has its values turned into display text here. In
                // Infragistics, a cell with any value list shows that list's text for the value.
                UltraDropDown list = cell == null || cell.Editor == null ? null : cell.Editor.Owner.Settings.ValueList as UltraDropDown;
                if (list != null)
                {
                    e.Value = list.TextOf(e.Value);
                    e.FormattingApplied = true;
                }
            };
            grid.CellClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                UltraGridCell cell = CellAt(grid, e.RowIndex, e.ColumnIndex);
                if (cell != null && cell.Column.Style == ColumnStyle.Button && ClickCellButton != null && !cell.Hidden)
                {
                    ClickCellButton(this, new CellEventArgs(cell));
                }
            };
            grid.CellPainting += delegate(object sender, DataGridViewCellPaintingEventArgs e)
            {
                UltraGridCell cell = CellAt(grid, e.RowIndex, e.ColumnIndex);
                DataGridViewPaintParts parts = e.PaintParts;
                UIElementDrawParams drawParams = new UIElementDrawParams();
                // The draw filter is asked only about the BeforeDrawFocus phase, once per cell,
                // with empty draw params, and it can do nothing but suppress the focus rectangle.
                // Infragistics calls draw filters for many phases and for every UI element, with
                // the params filled in.
                if (DrawFilter != null && (DrawFilter.GetPhasesToFilter(ref drawParams) & DrawPhase.BeforeDrawFocus) != 0
                    && DrawFilter.DrawElement(DrawPhase.BeforeDrawFocus, ref drawParams))
                {
                    parts &= ~DataGridViewPaintParts.Focus;
                }
                if (cell != null && cell.Hidden)
                {
                    parts &= ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground);
                }
                if (cell != null && cell.Column.Style == ColumnStyle.Button && !cell.Hidden)
                {
                    e.PaintBackground(e.ClipBounds, false);
                    Rectangle button = Rectangle.Inflate(e.CellBounds, -1, -1);
                    ControlPaint.DrawButton(e.Graphics, button, ButtonState.Normal);
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), grid.Font, button, SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
                else if (parts != e.PaintParts)
                {
                    e.Paint(e.ClipBounds, parts);
                    e.Handled = true;
                }
            };
            grid.RowPostPaint += delegate(object sender, DataGridViewRowPostPaintEventArgs e)
            {
                UltraGridBand band = BandOf(grid);
                if (CreationFilter == null || band == null || !grid.RowHeadersVisible || grid.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }
                // The creation filter is called only for row selectors, after the row has painted,
                // with a null parent. Only the TextUIElement children it adds are drawn, and only
                // as centered text. Infragistics calls creation filters for every UI element it
                // builds.
                RowSelectorUIElement selector = new RowSelectorUIElement(null, band.Wrap(grid.Rows[e.RowIndex]));
                selector.Rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
                if (CreationFilter.BeforeCreateChildElements(selector))
                {
                    foreach (UIElement child in selector.ChildElements)
                    {
                        TextUIElement text = child as TextUIElement;
                        if (text != null)
                        {
                            TextRenderer.DrawText(e.Graphics, text.Text, grid.Font, text.Rect, grid.ForeColor,
                                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                        }
                    }
                }
                CreationFilter.AfterCreateChildElements(selector);
            };
            return grid;
        }

        private UltraGridBand BandOf(DataGridView grid)
        {
            foreach (UltraGridBand band in layout.Bands)
            {
                if (band.Grid == grid)
                {
                    return band;
                }
            }
            return null;
        }

        private UltraGridCell CellAt(DataGridView grid, int rowIndex, int columnIndex)
        {
            UltraGridBand band = BandOf(grid);
            if (band == null || rowIndex < 0 || columnIndex < 0 || rowIndex >= grid.Rows.Count || grid.Rows[rowIndex].IsNewRow)
            {
                return null;
            }
            string name = grid.Columns[columnIndex].DataPropertyName;
            foreach (UltraGridColumn column in band.Columns)
            {
                if (column.Key == name)
                {
                    return band.Wrap(grid.Rows[rowIndex]).Cells[column.Index];
                }
            }
            return null;
        }

        /// <summary>The row of band 0 whose children band 1 shows.</summary>
        internal UltraGridRow ParentRowOfChildBand()
        {
            return CurrentRowOf(layout.Bands[0]);
        }

        private void InitializeAllRows(UltraGridBand band)
        {
            foreach (DataGridViewRow r in band.Grid.Rows)
            {
                if (!r.IsNewRow)
                {
                    InitializeOneRow(band.Wrap(band.Grid.Rows[r.Index]));
                }
            }
        }

        /// <summary>Applies the column editors, then raises InitializeRow (not again from inside a handler).</summary>
        private void InitializeOneRow(UltraGridRow row)
        {
            if (row == null || raising > 0)
            {
                return;
            }
            raising++;
            try
            {
                foreach (UltraGridColumn column in row.Band.Columns)
                {
                    if (column.Editor != null && !row.HasOwnEditor(column.Index) && row.EditorOf(column.Index) == null)
                    {
                        row.SetEditor(column.Index, column.Editor, false);
                    }
                }
                if (InitializeRow != null)
                {
                    InitializeRow(this, new InitializeRowEventArgs(row));
                }
            }
            finally
            {
                raising--;
            }
        }

        internal void RaiseAfterRowInsert(UltraGridRow row)
        {
            raising++;
            try
            {
                if (AfterRowInsert != null)
                {
                    AfterRowInsert(this, new RowEventArgs(row));
                }
            }
            finally
            {
                raising--;
            }
            InitializeOneRow(row);
        }

        internal void RaiseAfterCellUpdate(UltraGridCell cell)
        {
            if (raising > 0 || AfterCellUpdate == null)
            {
                return;
            }
            raising++;
            try
            {
                AfterCellUpdate(this, new CellEventArgs(cell));
            }
            finally
            {
                raising--;
            }
        }

        /// <summary>Raises BeforeRowsDeleted (which may cancel or turn off the prompt), then asks; true to delete.</summary>
        internal bool ConfirmDelete()
        {
            BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs();
            if (BeforeRowsDeleted != null)
            {
                BeforeRowsDeleted(this, e);
            }
            return !e.Cancel && (!e.DisplayPromptMsg || MessageBox.Show("You have selected 1 row for deletion.\nChoose Yes to delete the row or No to exit.",
                "Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            foreach (DataGridView grid in grids)
            {
                grid.ContextMenuStrip = ContextMenuStrip;
            }
        }

        /// <summary>Leaving the grid commits the row being edited (as the real grid does).</summary>
        protected override void OnLeave(EventArgs e)
        {
            foreach (UltraGridBand band in layout.Bands)
            {
                if (band.Grid.IsCurrentCellInEditMode)
                {
                    band.Grid.EndEdit();
                }
                band.Source.EndEdit();
            }
            base.OnLeave(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
