// Stand-in for the DevExpress WinForms suite, written for this project (WinPosApp) from the
// project's own calls and DevExpress's public documentation; it is not DevExpress code.
// This file: DevExpress.XtraGrid — GridControl (shown as a DataGridView, or as a panel of item
// buttons for tile/explorer views), the views' row-handle API over the bound DataTable/DataView,
// columns, summaries, filters and the events the project handles.
//
// Row handles: handle h is the h-th row of the view (the bound rows after the view's filter,
// in data order). A row added to the bound table becomes the focused row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.StandIn;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows its MainView: a GridView in a DataGridView (with a footer line for the
    /// summaries), a tile/explorer view as a panel of item buttons.</summary>
    public class GridControl : UserControl, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        object dataSource;
        string dataMember;
        BaseView mainView;
        ToolTipController toolTipController;
        internal readonly GridDgv Dgv;
        internal readonly Panel Footer;
        internal readonly FlowLayoutPanel ItemsPanel;
        /// <summary>The find panel's search box, above the rows or item buttons while the view's OptionsFind.AlwaysVisible is set.</summary>
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        readonly Label footerText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };

        public GridControl()
        {
            Dgv = new GridDgv(this) { Dock = DockStyle.Fill };
            Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BorderStyle = BorderStyle.FixedSingle };
            ItemsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Visible = false };
            Controls.Add(Dgv);
            Controls.Add(ItemsPanel);
            Controls.Add(Footer);
            Controls.Add(FindBox);
            FindBox.TextChanged += (s, e) => { if (mainView is ColumnView cv) cv.FindFilterText = FindBox.Text; };
            Footer.Controls.Add(footerText);
            footerText.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && mainView is GridView gv) gv.ShowMenuFromUI(GridMenuType.Summary, null, InvalidRowHandle, footerText, e.Location); };
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; mainView?.SetDataSourceInternal(ResolvedSource()); }
        }
        public string DataMember { get => dataMember; set { dataMember = value; mainView?.SetDataSourceInternal(ResolvedSource()); } }
        internal object ResolvedSource() => dataSource is DataSet ds ? (object)(string.IsNullOrEmpty(dataMember) || !ds.Tables.Contains(dataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[dataMember]) : dataSource;

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    value.AttachGrid(this);
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.SetDataSourceInternal(ResolvedSource());
                }
                RequestRebuild();
            }
        }
        /// <summary>
        /// FocusedView always gives the MainView and its setter ignores the value in this stub,
        /// unlike DevExpress, where a detail view can become the focused view and assigning the
        /// property focuses that view.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }
        public BaseView DefaultView => mainView;
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object MenuManager { get; set; }
        public EmbeddedNavigatorBag EmbeddedNavigator { get; } = new EmbeddedNavigatorBag();
        public ToolTipController ToolTipController
        {
            get => toolTipController;
            set { toolTipController = value; value?.Attach(Dgv, this); }
        }
        /// <summary>Raised (sender = this grid) before the grid handles a key.</summary>
        public event KeyEventHandler ProcessGridKey;
        internal bool RaiseProcessGridKey(KeyEventArgs e) { ProcessGridKey?.Invoke(this, e); return e.Handled; }

        bool initializing, rebuildPending;
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RequestRebuild(); }
        public void BeginUpdate() { initializing = true; }
        public void EndUpdate() { initializing = false; RequestRebuild(); }

        /// <summary>Rebuilds the presentation soon (once per burst of changes); at once when not on screen.</summary>
        internal void RequestRebuild()
        {
            if (initializing) { rebuildPending = true; return; }
            if (!IsHandleCreated) { RebuildUI(); return; }
            if (rebuildPending) return;
            rebuildPending = true;
            BeginInvoke((Action)FlushRebuild);
        }
        internal void FlushRebuild() { if (rebuildPending && !initializing) { rebuildPending = false; RebuildUI(); } }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); rebuildPending = true; FlushRebuild(); }

        /// <summary>Rows and captions of the main view for printing previews.</summary>
        DevExpress.XtraPrinting.PrintableData DevExpress.XtraPrinting.IPrintable.GetPrintableData()
        {
            var data = new DevExpress.XtraPrinting.PrintableData();
            if (mainView is ColumnView cv)
            {
                var cols = cv.VisibleColumns.ToList();
                if (cols.Count == 0) cols = cv.Columns.ToList();
                data.Captions.AddRange(cols.Select(c => c.GetCaption()));
                for (int h = 0; h < cv.RowCount; h++)
                    data.Rows.Add(cols.Select(c => cv.GetRowCellDisplayText(h, c)).ToArray());
                if (cv is GridView gv && gv.OptionsView.ShowFooter)
                    data.Footer = gv.FooterText();
            }
            return data;
        }

        internal bool Rebuilding;
        /// <summary>Rebuilds the on-screen presentation of the main view.</summary>
        internal void RebuildUI()
        {
            if (Rebuilding) return;
            Rebuilding = true;
            try
            {
                FindBox.Visible = mainView != null && mainView.OptionsFind.AlwaysVisible;
                if (mainView is GridView gv)
                {
                    ItemsPanel.Visible = false;
                    Dgv.Visible = true;
                    Dgv.Build(gv);
                    UpdateFooter();
                }
                else if (mainView is ColumnView cv)
                {
                    Dgv.Visible = false;
                    Footer.Visible = false;
                    ItemsPanel.Visible = true;
                    BuildItems(cv);
                }
            }
            finally { Rebuilding = false; }
        }

        /// <summary>
        /// The footer is a single line of "caption: value" pairs joined by wide gaps (see
        /// FooterText) in this stub, unlike DevExpress, which shows each total summary in a footer
        /// cell under its own column.
        /// </summary>
        internal void UpdateFooter()
        {
            if (!(mainView is GridView gv) || !gv.OptionsView.ShowFooter) { Footer.Visible = false; return; }
            Footer.Visible = true;
            footerText.Text = gv.FooterText();
        }

        void BuildItems(ColumnView view)
        {
            ItemsPanel.SuspendLayout();
            try
            {
                foreach (Control c in ItemsPanel.Controls.Cast<Control>().ToList()) c.Dispose();
                ItemsPanel.Controls.Clear();
                // At most 500 item buttons are built in this stub, so rows from handle 500 on get
                // no button, unlike DevExpress tile and explorer views, which show every row of
                // the view.
                for (int h = 0; h < view.RowCount && h < 500; h++)
                {
                    var b = new Button { Text = view.ItemText(h), AutoSize = false, Width = 140, Height = 48, Tag = h };
                    int captured = h;
                    b.Click += (s, e) => view.PerformItemClick(captured);
                    ItemsPanel.Controls.Add(b);
                }
            }
            finally { ItemsPanel.ResumeLayout(); }
        }
    }

    public class EmbeddedNavigatorBag
    {
        public Padding Margin { get; set; }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public bool ShowToolTips { get; set; }
    }

    /// <summary>A total summary of a column (shown in the footer): Sum/Count/Min/Max/Average or
    /// Custom (computed through the view's CustomSummaryCalculate).</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : this(summaryType, fieldName, displayFormat) { Tag = tag; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; } = "{0}";
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }
        public string SummaryText => SummaryValue == null ? "" : Util.Format(SummaryValue, string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat);
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat, tag) { }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) => base.AddRange(items);
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string format) { var i = new GridColumnSummaryItem(type, fieldName, format); Add(i); return i; }
    }

    /// <summary>The DataGridView that shows a GridView; it routes keys, clicks and edits to the view.</summary>
    internal class GridDgv : DataGridView
    {
        readonly GridControl grid;
        GridView view;
        bool syncing;
        int userInput;
        internal bool PendingSync;

        public GridDgv(GridControl grid)
        {
            this.grid = grid;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            RowHeadersWidth = 30;
            BackgroundColor = SystemColors.Window;
            DataError += (s, e) => { e.ThrowException = false; e.Cancel = false; };
            // Mono's combo cells neither show a value's text nor store the chosen item's value (see CellValueChanged).
            CellFormatting += (s, e) => { if (ComboItem(e.ColumnIndex, p => Util.ValueEquals(p.Key, e.Value)) is KeyValuePair<object, string> p) { e.Value = p.Value; e.FormattingApplied = true; } };
            CurrentCellChanged += (s, e) =>
            {
                // only the user's mouse/keyboard moves the view's focus; the grid's own reaction to data changes does not
                if (userInput == 0 || syncing || PendingSync || view == null || grid.Rebuilding || CurrentCell == null) return;
                view.FocusFromUI(CurrentCell.RowIndex, Columns[CurrentCell.ColumnIndex].Tag as GridColumn);
            };
            CellMouseClick += (s, e) => { if (view != null && e.RowIndex >= 0) view.RaiseClicks(e.RowIndex, e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].Tag as GridColumn : null, e); };
            CellDoubleClick += (s, e) => { if (view != null && e.RowIndex >= 0) view.RaiseDoubleClickFromUI(); };
            CellBeginEdit += (s, e) => { if (view != null && !view.RaiseShowingEditor()) e.Cancel = true; };
            EditingControlShowing += (s, e) =>
            {
                // Mono's combo editor opens on the item at the list's position; a lookup opens on the cell's value (none on
                // an empty cell, which the combo shows only from the first position)
                if (e.Control is ComboBox combo && Columns[CurrentCell.ColumnIndex] is DataGridViewComboBoxColumn c && c.DataSource is List<KeyValuePair<object, string>> items)
                {
                    int index = items.FindIndex(p => Util.ValueEquals(p.Key, CurrentCell.Value));
                    if (index < 0 && items.Count > 0) combo.BindingContext[items].Position = 0;
                    combo.SelectedIndex = index;
                }
                view?.EditorShownFromUI(e.Control, Columns[CurrentCell.ColumnIndex].Tag as GridColumn, CurrentCell.RowIndex);
            };
            CellEndEdit += (s, e) => view?.EditorHiddenFromUI();
            CellValidating += (s, e) =>
            {
                if (view == null || !IsCurrentCellInEditMode) return;
                var col = Columns[e.ColumnIndex].Tag as GridColumn;
                if (!view.ValidateFromUI(col, e.FormattedValue, EditingControl, out var error)) { e.Cancel = true; Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = error; }
                else Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
            };
            CellValueChanged += (s, e) =>
            {
                if (syncing || view == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var cell = this[e.ColumnIndex, e.RowIndex];
                if (ComboItem(e.ColumnIndex, p => Util.ValueEquals(p.Key, cell.Value)) == null && ComboItem(e.ColumnIndex, p => Equals(p.Value, cell.Value)) is KeyValuePair<object, string> chosen) { cell.Value = chosen.Key; return; }
                var col = Columns[e.ColumnIndex].Tag as GridColumn;
                int row = e.RowIndex;
                pendingChange = () =>
                {
                    try { if (BindingContext != null && DataSource != null) BindingContext[DataSource].EndCurrentEdit(); } catch (Exception) { }
                    view.RaiseCellValueChanged(row, col, view.GetRowCellValue(row, col));
                };
                if (IsHandleCreated) BeginInvoke((Action)RaisePendingChange); else RaisePendingChange();
            };
            MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || view == null) return;
                var hit = HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.ColumnHeader) view.ShowMenuFromUI(GridMenuType.Column, Columns[hit.ColumnIndex].Tag as GridColumn, GridControl.InvalidRowHandle, this, e.Location);
                else if (hit.Type == DataGridViewHitTestType.Cell) view.ShowMenuFromUI(GridMenuType.Row, Columns[hit.ColumnIndex].Tag as GridColumn, hit.RowIndex, this, e.Location);
                else view.ShowMenuFromUI(GridMenuType.User, null, GridControl.InvalidRowHandle, this, e.Location);
            };
        }

        // As in .NET, an emptied editor gives the data source's null value, where Mono's parse fails for
        // numbers and dates and the edit could not end; so does a lookup closed with no item chosen
        class TextCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
                => Equals(formattedValue, "") && ValueType != typeof(string) ? cellStyle.DataSourceNullValue : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
        class ComboCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
                => Equals(formattedValue, "") ? cellStyle.DataSourceNullValue : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        // a cell's change, raised from the message loop once the row holds the value, or at once when the user ends the edit
        Action pendingChange;
        void RaisePendingChange() { var raise = pendingChange; pendingChange = null; raise?.Invoke(); }
        // DevExpress closes the editor and reports the edited row's change before the focus moves; the
        // handler's own changes to the data are no user input (see CurrentCellChanged)
        bool EndEditAndRaise() { if (IsCurrentCellInEditMode && !EndEdit()) return false; RaisePendingChange(); return true; }

        KeyValuePair<object, string>? ComboItem(int column, Func<KeyValuePair<object, string>, bool> match)
            => column >= 0 && Columns[column] is DataGridViewComboBoxColumn c && c.DataSource is List<KeyValuePair<object, string>> items && items.Any(match) ? items.First(match) : (KeyValuePair<object, string>?)null;

        internal void Build(GridView gv)
        {
            view = gv;
            syncing = true;
            try
            {
                if (IsCurrentCellInEditMode) CancelEdit();
                DataSource = null;
                Columns.Clear();
                foreach (var col in gv.VisibleColumns)
                {
                    DataGridViewColumn c;
                    if (col.ColumnEdit is RepositoryItemLookUpEditBase lk)
                    {
                        var items = lk.Rows().Select(r => new KeyValuePair<object, string>(Util.GetField(r, string.IsNullOrEmpty(lk.ValueMember) ? lk.DisplayMember : lk.ValueMember), lk.RowText(r))).ToList();
                        c = new DataGridViewComboBoxColumn { CellTemplate = new ComboCell(), DataSource = items, ValueMember = "Key", DisplayMember = "Value", DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, DisplayStyleForCurrentCellOnly = true, FlatStyle = FlatStyle.Flat };
                    }
                    else if (col.ColumnEdit is RepositoryItemCheckEdit) c = new DataGridViewCheckBoxColumn();
                    else c = new DataGridViewTextBoxColumn { CellTemplate = new TextCell() };
                    c.DataPropertyName = col.FieldName;
                    c.HeaderText = col.GetCaption();
                    c.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
                    c.Tag = col;
                    // Header clicks never sort in this stub, unlike DevExpress, where a click on a
                    // column header sorts by that column when the view and column allow sorting.
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                    c.ReadOnly = !gv.IsColumnEditable(col);
                    if (col.Width > 0) c.Width = col.Width;
                    var fmt = col.DisplayFormat.FormatString;
                    if (!string.IsNullOrEmpty(fmt) && !fmt.Contains("{")) c.DefaultCellStyle.Format = fmt;
                    Columns.Add(c);
                }
                ColumnHeadersVisible = gv.OptionsView.ShowColumnHeaders;
                RowHeadersVisible = gv.OptionsView.ShowIndicator;
                DataSource = gv.BindingList;
            }
            finally { syncing = false; }
            SyncCurrentCell();
        }

        /// <summary>Moves the DataGridView's current cell to the view's focused row/column.</summary>
        internal void SyncCurrentCell()
        {
            PendingSync = false;
            grid.FlushRebuild();
            if (view == null || !Visible) return;
            int h = view.FocusedRowHandle;
            if (h < 0 || h >= Rows.Count || Columns.Count == 0) return;
            int ci = 0;
            for (int i = 0; i < Columns.Count; i++) if (Columns[i].Tag == view.FocusedColumn) { ci = i; break; }
            if (CurrentCell != null && CurrentCell.RowIndex == h && CurrentCell.ColumnIndex == ci) return;
            syncing = true;
            try { CurrentCell = Rows[h].Cells[ci]; }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        internal void SyncSoon()
        {
            if (IsHandleCreated) { PendingSync = true; BeginInvoke((Action)SyncCurrentCell); }
            else SyncCurrentCell();
        }

        bool RouteKeyDown(Keys keyData)
        {
            if (view == null) return false;
            var e = new KeyEventArgs(keyData);
            if (grid.RaiseProcessGridKey(e)) return true;
            view.RaiseKeyDown(e);
            return e.Handled;
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter || (keyData & Keys.KeyCode) == Keys.Tab)
            {
                if (!EndEditAndRaise()) return true;
                int focused = view?.FocusedRowHandle ?? 0;
                if (RouteKeyDown(keyData)) return true;
                // the KeyDown handler moved the row itself (DevExpress's Enter does not move rows)
                if (view != null && view.FocusedRowHandle != focused) return true;
            }
            userInput++;
            try { return base.ProcessDialogKey(keyData); }
            finally { userInput--; }
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) { userInput++; try { return base.ProcessDataGridViewKey(e); } finally { userInput--; } }
        // a click focuses the grid, also where Mono would not (its form holds no focus, e.g. after the focused
        // button disabled itself), and a click on another cell ends the edit first
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!ContainsFocus) Focus();
            var hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && CurrentCell != null && (hit.RowIndex != CurrentCell.RowIndex || hit.ColumnIndex != CurrentCell.ColumnIndex) && !EndEditAndRaise()) return;
            userInput++;
            try { base.OnMouseDown(e); }
            finally { userInput--; }
        }
        // Mono ends the edit while the focus moves to the control clicked; the grid's container then
        // selects the grid again in place of the removed editor, and the click would only end the edit
        bool leaving;
        protected override void OnLeave(EventArgs e) { leaving = true; try { base.OnLeave(e); } finally { leaving = false; } }
        protected override void Select(bool directed, bool forward) { if (!leaving) base.Select(directed, forward); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (view != null)
            {
                if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) && !EndEditAndRaise()) return;
                int focused = view.FocusedRowHandle;
                if (grid.RaiseProcessGridKey(e)) return;
                view.RaiseKeyDown(e);
                if (e.Handled || (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) && view.FocusedRowHandle != focused) return;
            }
            base.OnKeyDown(e);
        }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); view?.RaiseKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { view?.RaiseKeyPress(e); if (!e.Handled) base.OnKeyPress(e); }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup, MenuColumnRemoveColumn, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnFilterEditor, MenuFooterSum, MenuFooterMin, MenuFooterMax, MenuFooterCount, MenuFooterAverage, MenuFooterNone, MenuFooterCustom }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>The menu a GridView offers in PopupMenuShowing; empty until handlers add items.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    /// <summary>Column options (OptionsColumn / OptionsFilter of a column): kept; AllowEdit and
    /// ReadOnly decide whether the grid lets the user edit the column.</summary>
    public class ColumnOptionsBag
    {
        GridColumn owner;
        internal ColumnOptionsBag(GridColumn c) { owner = c; }
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; owner?.Changed(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; owner?.Changed(); } }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowFilter { get; set; } = true;
        public DevExpress.XtraGrid.Columns.AutoFilterCondition AutoFilterCondition { get; set; }
        public DevExpress.XtraGrid.Columns.FilterPopupMode FilterPopupMode { get; set; }
    }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }
    public enum FilterPopupMode { Default, List, CheckedList, Date, DateSmart, Excel }

    /// <summary>A column: FieldName names the bound field; Visible/VisibleIndex place it.</summary>
    public class GridColumn
    {
        internal GridColumnCollection Owner;
        bool visible;
        internal double Order;
        string caption, fieldName = "";
        int width = 75;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new ColumnOptionsBag(this);
            OptionsFilter = new ColumnOptionsBag(this);
            Summary = new GridColumnSummaryItemCollection();
        }
        public ColumnView View => Owner?.View;
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        /// <summary>
        /// MinWidth is kept but never applied to the on-screen column in this stub, unlike
        /// DevExpress, which does not let the column become narrower than this.
        /// </summary>
        public int MinWidth { get; set; }
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value) Order = double.MaxValue;
                Owner?.Normalize();
                Changed();
            }
        }
        /// <summary>Position among the visible columns (-1 when hidden); setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get => visible ? (Owner?.VisiblePosition(this) ?? (int)Order) : -1;
            set
            {
                if (value < 0) { Visible = false; return; }
                visible = true;
                Order = value - 0.5;
                Owner?.Normalize();
                Changed();
            }
        }
        /// <summary>
        /// The setter ignores the value in this stub, unlike DevExpress, where assigning
        /// AbsoluteIndex moves the column to that position in the Columns collection.
        /// </summary>
        public int AbsoluteIndex { get => Owner?.IndexOf(this) ?? -1; set { } }
        public RepositoryItem ColumnEdit
        {
            get => columnEdit;
            set
            {
                if (columnEdit != null) columnEdit.SettingsChanged -= EditChanged;
                columnEdit = value;
                if (value != null) value.SettingsChanged += EditChanged;
                Changed();
            }
        }
        void EditChanged(object s, EventArgs e) => Changed();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public ColumnOptionsBag OptionsColumn { get; }
        public ColumnOptionsBag OptionsFilter { get; }
        public ViewOptionsBag OptionsEditForm { get; } = new ViewOptionsBag(null);
        public bool ShowUnboundExpressionMenu { get; set; }
        /// <summary>
        /// AppearanceCell and AppearanceHeader are kept but never applied to the DataGridView in
        /// this stub, unlike DevExpress, which paints the column's cells and header with them.
        /// </summary>
        public AppearanceBag AppearanceCell { get; } = new AppearanceBag();
        public AppearanceBag AppearanceHeader { get; } = new AppearanceBag();
        /// <summary>
        /// Setting SortOrder or SortIndex does not re-sort in this stub: the sort is only read when
        /// the data is bound or RefreshData runs (see SortExpression), unlike DevExpress, which
        /// re-sorts the rows at once.
        /// </summary>
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        /// <summary>
        /// Rows are never grouped in this stub, unlike DevExpress, which groups by the columns
        /// whose GroupIndex is 0 or more and gives the group rows negative row handles.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public GridColumnSummaryItemCollection Summary { get; }
        public GridSummaryItem SummaryItem => Summary.FirstOrDefault();
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>
        /// The column is not frozen in this stub, unlike DevExpress, which anchors a Left or Right
        /// fixed column to that edge while the others scroll.
        /// </summary>
        public FixedStyle Fixed { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public StringAlignment ImageAlignment { get; set; }
        public bool ReadOnly => OptionsColumn.ReadOnly;
        /// <summary>
        /// Empty in this stub, unlike DevExpress, which changes the column's width to fit its
        /// header and cell contents.
        /// </summary>
        public void BestFit() { }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public override string ToString() => GetCaption();
        internal void Changed() => Owner?.View?.OnColumnsChanged();
    }

    public class TileViewColumn : GridColumn { }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        internal GridColumnCollection(ColumnView view) { View = view; }
        public ColumnView View { get; }
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        /// <summary>The column bound to <paramref name="fieldName"/> (null when none).</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) ?? list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public int IndexOf(GridColumn c) => list.IndexOf(c);
        public bool Contains(GridColumn c) => list.Contains(c);
        public void Add(GridColumn column) { if (column.Owner == this) return; column.Owner?.Remove(column); list.Add(column); column.Owner = this; Normalize(); View.OnColumnsChanged(); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn column) { if (list.Remove(column)) { column.Owner = null; Normalize(); View.OnColumnsChanged(); } }
        public void Clear() { foreach (var c in list) c.Owner = null; list.Clear(); View.OnColumnsChanged(); }
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal List<GridColumn> VisibleOrdered() => list.Where(c => c.Visible).OrderBy(c => c.Order).ThenBy(c => list.IndexOf(c)).ToList();
        internal int VisiblePosition(GridColumn c) { var v = VisibleOrdered(); return v.IndexOf(c); }
        internal bool Initializing;
        /// <summary>Renumbers the visible columns 0..n-1 in their current order.</summary>
        internal void Normalize()
        {
            if (Initializing) return;
            var v = VisibleOrdered();
            for (int i = 0; i < v.Count; i++) v[i].Order = i;
        }
    }

    public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list;
        internal GridColumnReadOnlyCollection(List<GridColumn> l) { list = l; }
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        public GridColumn this[string fieldName] => list.FirstOrDefault(c => c.FieldName == fieldName);
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto, Horizontal, Vertical }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    [Flags] public enum ShowButtonModeEnum { Default = 0, ShowAlways = 1, ShowForFocusedCell = 2, ShowForFocusedRow = 3, ShowOnlyInEditor = 4 }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    /// <summary>Never raised by the stand-in (custom painting).</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public object CellValue { get; set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>The view's filter (ActiveFilter.Clear() removes ActiveFilterCriteria).</summary>
    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView v) { view = v; }
        public void Clear() => view.ActiveFilterCriteria = null;
        public override string ToString() => view.ActiveFilterString;
    }

    /// <summary>All view-level option groups (OptionsView, OptionsBehavior, ...): kept; the few
    /// the stand-in honours are noted.</summary>
    public class ViewOptionsBag
    {
        readonly BaseView owner;
        internal ViewOptionsBag(BaseView o) { owner = o; }
        bool showFooter, readOnly, editable = true, showIndicator = true, showColumnHeaders = true;
        // honoured: ShowFooter (footer line), ReadOnly/Editable (cell editing), ShowIndicator, ShowColumnHeaders
        public bool ShowFooter { get => showFooter; set { showFooter = value; owner?.OnOptionsChanged(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; owner?.OnOptionsChanged(); } }
        public bool Editable { get => editable; set { editable = value; owner?.OnOptionsChanged(); } }
        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; owner?.OnOptionsChanged(); } }
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; owner?.OnOptionsChanged(); } }
        /// <summary>
        /// ShowGroupPanel, ShowAutoFilterRow, RowAutoHeight and ShowPreview are kept but not
        /// honoured: no group panel, auto filter row or preview section is ever shown in this stub,
        /// unlike DevExpress, which shows them when set.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowPreview { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridBestFitMode BestFitMode { get; set; }
        public ScrollVisibility ScrollVisibility { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        /// <summary>
        /// Not honoured: the grid never shows a new item row in this stub (the DataGridView does
        /// not allow adding rows), unlike DevExpress, which shows a row for entering a new record
        /// at the top or bottom.
        /// </summary>
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle Style { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridAnimationType AnimationType { get; set; }
        public DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyle { get; set; }
        // behaviour
        public DefaultBoolean AllowAddRows { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        // selection
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        /// <summary>
        /// Not honoured in this stub: at most the focused row counts as selected (see
        /// SelectedRowsCount), unlike DevExpress, which lets the user select several rows when
        /// MultiSelect is set.
        /// </summary>
        public bool MultiSelect { get; set; }
        // customization
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        // find panel
        public bool AlwaysVisible { get => alwaysVisible; set { alwaysVisible = value; owner?.OnOptionsChanged(); } }
        bool alwaysVisible;
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowSearchNavButtons { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public DefaultBoolean AllowFindInExpandedDetails { get; set; }
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
        // navigation
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
        // edit form, menu, print, detail, filter, layout
        public int PopupEditFormWidth { get; set; }
        public bool StartNewRow { get; set; }
        public DefaultBoolean Visible { get; set; }
        // tiles / explorer views
        public Size ItemSize { get; set; }
        public Padding ItemPadding { get; set; }
        public Padding Padding { get; set; }
        public DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode LayoutMode { get; set; }
        public Orientation Orientation { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public int IndentBetweenItems { get; set; }
        public int IndentBetweenGroups { get; set; }
        public DevExpress.XtraGrid.Views.Tile.ItemSizeMode ItemSizeMode { get; set; }
    }

    /// <summary>Base of the views: data binding is done by ColumnView.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public BaseView()
        {
            OptionsView = OptionsBehavior = OptionsSelection = OptionsCustomization = OptionsFind = OptionsNavigation =
                OptionsEditForm = OptionsFilter = OptionsMenu = OptionsPrint = OptionsDetail = OptionsLayout = OptionsTiles =
                OptionsClipboard = OptionsImageLoad = OptionsScrollBar = OptionsHtmlTemplate = OptionsItemText = new ViewOptionsBag(this);
        }
        public GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; OnGridAttached(); } }
        internal void AttachGrid(GridControl g) { grid = g; }
        protected virtual void OnGridAttached() { if (grid != null && grid.MainView == this) SetDataSourceInternal(grid.ResolvedSource()); }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public int DetailHeight { get; set; }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public ViewOptionsBag OptionsView { get; }
        public ViewOptionsBag OptionsBehavior { get; }
        public ViewOptionsBag OptionsSelection { get; }
        public ViewOptionsBag OptionsCustomization { get; }
        public ViewOptionsBag OptionsFind { get; }
        public ViewOptionsBag OptionsNavigation { get; }
        public ViewOptionsBag OptionsEditForm { get; }
        public ViewOptionsBag OptionsFilter { get; }
        public ViewOptionsBag OptionsMenu { get; }
        public ViewOptionsBag OptionsPrint { get; }
        public ViewOptionsBag OptionsDetail { get; }
        public ViewOptionsBag OptionsLayout { get; }
        public ViewOptionsBag OptionsTiles { get; }
        public ViewOptionsBag OptionsClipboard { get; }
        public ViewOptionsBag OptionsImageLoad { get; }
        public ViewOptionsBag OptionsScrollBar { get; }
        public ViewOptionsBag OptionsHtmlTemplate { get; }
        public ViewOptionsBag OptionsItemText { get; }
        public DevExpress.Utils.Drawing.GlyphOptions OptionsStubGlyphs { get; } = new DevExpress.Utils.Drawing.GlyphOptions();
        public object Tag { get; set; }
        internal virtual void SetDataSourceInternal(object ds) { }
        internal virtual void OnOptionsChanged() { }
        public virtual void RefreshData() { }
        public void Focus() { grid?.Focus(); }
        public void Invalidate() { grid?.Invalidate(); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        /// <summary>
        /// MouseDown, MouseUp, GotFocus and LostFocus are never raised in this stub, unlike
        /// DevExpress, which raises them for the mouse and focus on the view; right clicks reach
        /// handlers only through GridView's PopupMenuShowing.
        /// </summary>
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The row-handle API over the bound data (a DataTable, DataView or list). A
    /// DataTable/DataView source is viewed through the view's own DataView so that
    /// ActiveFilterCriteria narrows the rows without touching the caller's table or view.</summary>
    public class ColumnView : BaseView
    {
        object source;
        DataView view;
        IList plainList;
        int focused = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        CriteriaOperator filter;
        string sourceFilter = "";
        internal bool InListChanged;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(Columns.VisibleOrdered());
        public Utils.Html.HtmlTemplateCollection HtmlTemplates { get; } = new Utils.Html.HtmlTemplateCollection();
        public object DataSource => source;
        internal IList BindingList => (IList)view ?? plainList;
        internal event EventHandler DataRefreshed;

        internal override void SetDataSourceInternal(object ds)
        {
            bool newSource = !ReferenceEquals(ds, source);
            int prev = focused;
            source = ds;
            Bind();
            // a new source resets the focus to its first row: FocusedRowChanged is raised even when row 0 stays row 0
            if (newSource) { focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle; if (prev != focused || focused == 0) OnFocusedRowChanged(prev); }
            AfterDataChanged(true);
        }

        void Bind()
        {
            if (view != null) view.ListChanged -= OnListChanged;
            view = null; plainList = null; sourceFilter = "";
            DataTable table = null;
            string sort = "";
            switch (source)
            {
                case DataTable t: table = t; break;
                case DataView dv: table = dv.Table; sourceFilter = dv.RowFilter ?? ""; sort = dv.Sort ?? ""; break;
                case DataSet set: table = set.Tables.Count > 0 ? set.Tables[0] : null; break;
                default: plainList = Util.ResolveList(source); break;
            }
            if (table != null)
            {
                view = new DataView(table) { Sort = SortExpression(table) ?? sort };
                ApplyFilter();
                view.ListChanged += OnListChanged;
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            }
            else if (plainList != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            ClampFocus(false);
        }

        string SortExpression(DataTable t)
        {
            var sorted = Columns.Where(c => c.SortOrder != ColumnSortOrder.None && t.Columns.Contains(c.FieldName)).OrderBy(c => c.SortIndex).ToList();
            if (sorted.Count == 0) return null;
            return string.Join(", ", sorted.Select(c => CriteriaOperator.Column(c.FieldName) + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
        }

        void ApplyFilter()
        {
            if (view == null) return;
            var parts = new[] { sourceFilter, filter?.ToRowFilter(), FindRowFilter() }.Where(f => !string.IsNullOrEmpty(f)).ToList();
            string combined = parts.Count == 1 ? parts[0] : string.Join(" AND ", parts.Select(f => "(" + f + ")"));
            try { view.RowFilter = combined; }
            catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException || ex is InvalidCastException) { view.RowFilter = sourceFilter; }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            InListChanged = true;
            try
            {
                // the rows under an open editor are gone: it closes without posting
                if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted) CancelEditorOnScreen();
                int prev = focused;
                switch (e.ListChangedType)
                {
                    case ListChangedType.ItemAdded:
                        if (e.NewIndex >= 0 && e.NewIndex < RowCount) focused = e.NewIndex;
                        break;
                    case ListChangedType.ItemMoved:
                        if (focused == e.OldIndex) focused = e.NewIndex;
                        break;
                    case ListChangedType.PropertyDescriptorAdded:
                    case ListChangedType.PropertyDescriptorDeleted:
                    case ListChangedType.PropertyDescriptorChanged:
                        break;
                }
                ClampFocus(false);
                if (prev != focused) OnFocusedRowChanged(prev);
                bool schema = e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged;
                if (schema && GridControl != null && GridControl.IsHandleCreated) GridControl.BeginInvoke((Action)(() => AfterDataChanged(true)));
                else AfterDataChanged(false);
            }
            finally { InListChanged = false; }
        }

        void ClampFocus(bool raise)
        {
            int prev = focused;
            int n = RowCount;
            if (n == 0) focused = GridControl.InvalidRowHandle;
            else if (focused < 0) focused = 0;
            else if (focused >= n) focused = n - 1;
            if (raise && prev != focused) OnFocusedRowChanged(prev);
        }

        /// <summary>After the rows changed: summaries, listeners, and the grid's presentation
        /// (rebuilt only when <paramref name="structural"/>; a DataGridView follows its bound DataView itself).</summary>
        internal void AfterDataChanged(bool structural = false)
        {
            RecalcSummaries();
            DataRefreshed?.Invoke(this, EventArgs.Empty);
            if (GridControl != null && GridControl.MainView == this) OnDataShown(structural);
        }
        internal virtual void OnDataShown(bool structural) => GridControl?.RequestRebuild();
        internal virtual void RecalcSummaries() { }
        internal void OnColumnsChanged() { if (GridControl != null && GridControl.MainView == this && !GridControl.Rebuilding) GridControl.RequestRebuild(); }
        internal override void OnOptionsChanged() => OnColumnsChanged();

        /// <summary>Adds a visible column for every field of the data source.</summary>
        public void PopulateColumns()
        {
            var props = BindingList == null ? null : ListBindingHelper.GetListItemProperties(BindingList);
            if (props == null) return;
            foreach (PropertyDescriptor pd in props)
                if (Columns[pd.Name] == null) { var c = new GridColumn { FieldName = pd.Name, Caption = pd.Name, Name = "col" + pd.Name }; Columns.Add(c); c.Visible = true; }
        }
        /// <summary>
        /// The argument is ignored in this stub and the columns come from the bound source, unlike
        /// DevExpress, which creates the columns from the data source passed in.
        /// </summary>
        public void PopulateColumns(object dataSource) => PopulateColumns();

        // ---- rows -------------------------------------------------------------------------
        public int RowCount => BindingList?.Count ?? 0;
        public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        /// <summary>The row object: a DataRowView for table sources, the item for lists; null for an invalid handle.</summary>
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? BindingList[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        /// <summary>
        /// Gives 1 when the focused row is valid and 0 otherwise, whatever
        /// OptionsSelection.MultiSelect says, unlike DevExpress, which counts every selected row in
        /// multiple selection mode.
        /// </summary>
        public int SelectedRowsCount => IsValidRowHandle(focused) ? 1 : 0;
        /// <summary>
        /// This moves the focus to the row in this stub, unlike DevExpress, where SelectRow adds
        /// the row to the selection without moving the focused row.
        /// </summary>
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) FocusedRowHandle = rowHandle; }

        /// <summary>Index of the handle's row in the bound source (the DataTable's Rows, or the bound DataView/list).</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return -1;
            if (view == null) return rowHandle;
            var row = view[rowHandle].Row;
            switch (source)
            {
                case DataView dv:
                    for (int i = 0; i < dv.Count; i++) if (dv[i].Row == row) return i;
                    return -1;
                default:
                    return view.Table.Rows.IndexOf(row);
            }
        }
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(focused);
        /// <summary>The handle of the row at the index in the bound source; InvalidRowHandle when the view does not show it.</summary>
        public int GetRowHandle(int dataSourceIndex) => Enumerable.Range(0, RowCount).Where(h => GetDataSourceRowIndex(h) == dataSourceIndex).DefaultIfEmpty(GridControl.InvalidRowHandle).First();

        // ---- cells ------------------------------------------------------------------------
        /// <summary>The value of a field in a row (DBNull for a null cell; null for an invalid handle or unknown field).</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(fieldName) ? drv.Row[fieldName] : null;
            return Util.GetField(row, fieldName);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var v = GetRowCellValue(rowHandle, column);
            if (v == null || v is DBNull) return "";
            if (column?.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(v);
            return Util.Format(v, column?.DisplayFormat.FormatString);
        }

        /// <summary>Writes the value into the row and raises CellValueChanged (after the row has it).</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            WriteCell(row, column.FieldName, value);
            RaiseCellValueChanged(rowHandle, column, GetRowCellValue(rowHandle, column));
        }

        internal static void WriteCell(object row, string field, object value)
        {
            if (row is DataRowView drv)
            {
                if (!drv.Row.Table.Columns.Contains(field)) return;
                var col = drv.Row.Table.Columns[field];
                object v = value ?? DBNull.Value;
                if (v is string s && col.DataType != typeof(string))
                    v = s.Length == 0 ? (object)DBNull.Value : TypeDescriptor.GetConverter(col.DataType).ConvertFromString(null, CultureInfo.CurrentCulture, s);
                drv.Row[field] = v;
            }
            else
            {
                var pd = TypeDescriptor.GetProperties(row).Find(field, true);
                pd?.SetValue(row, value);
            }
        }

        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// Raised in this stub only by PostEditor or CloseEditor on the editor ShowEditor creates
        /// without a shown grid, just before the row is written; typing in an on-screen cell never
        /// raises it, unlike DevExpress, which raises it as the in-place editor's value changes.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;
        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            RecalcSummaries();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (GridControl?.MainView == this) GridControl.UpdateFooter();
        }
        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));

        // ---- focus ------------------------------------------------------------------------
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;

        /// <summary>The focused row (InvalidRowHandle when there are no rows); a handle past the
        /// last row focuses the last row.</summary>
        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                int n = RowCount;
                int v = n == 0 ? GridControl.InvalidRowHandle : value < 0 ? (value == GridControl.InvalidRowHandle ? GridControl.InvalidRowHandle : 0) : Math.Min(value, n - 1);
                if (v == focused) return;
                int prev = focused;
                focused = v;
                OnFocusedRowChanged(prev);
            }
        }
        protected virtual void OnFocusedRowChanged(int prev)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
            OnFocusMoved();
        }
        internal virtual void OnFocusMoved() { }

        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? Columns.VisibleOrdered().FirstOrDefault();
            set
            {
                if (focusedColumn == value) return;
                var prev = focusedColumn;
                focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
                OnFocusMoved();
            }
        }

        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() { if (focused + 1 < RowCount) FocusedRowHandle = focused + 1; }
        public bool IsLastVisibleRow => focused == RowCount - 1;
        /// <summary>
        /// Empty in this stub, unlike DevExpress, which scrolls the view horizontally so that the
        /// column is shown.
        /// </summary>
        public void MakeColumnVisible(GridColumn column) { }

        // ---- search, delete, refresh ------------------------------------------------------
        /// <summary>First row handle whose field equals the value, or InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value) => LocateByValue(0, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++)
                if (Util.ValueEquals(GetRowCellValue(h, column), value)) return h;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Deletes the row from the bound data.</summary>
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row is DataRowView drv) drv.Row.Delete();
            else if (row != null && BindingList != null && !BindingList.IsFixedSize) BindingList.Remove(row);
        }

        /// <summary>Re-reads the bound data (re-applying sort and filter) and the summaries.</summary>
        public override void RefreshData()
        {
            if (view != null) { view.Sort = SortExpression(view.Table) ?? view.Sort; ApplyFilter(); }
            int prev = focused;
            ClampFocus(false);
            if (prev != focused) OnFocusedRowChanged(prev);
            AfterDataChanged();
        }

        // ---- filtering --------------------------------------------------------------------
        /// <summary>Narrows the rows to those matching the criteria (null shows all).</summary>
        public CriteriaOperator ActiveFilterCriteria
        {
            get => filter;
            set { filter = value; Refilter(); }
        }
        void Refilter()
        {
            ApplyFilter();
            int prev = focused;
            ClampFocus(false);
            if (prev != focused) OnFocusedRowChanged(prev);
            AfterDataChanged();
        }
        /// <summary>
        /// Read-only in this stub, unlike DevExpress, where assigning a filter string sets the
        /// view's filter; here filters are set through ActiveFilterCriteria.
        /// </summary>
        public string ActiveFilterString { get => filter?.ToString() ?? ""; }

        string findText = "";
        /// <summary>The find panel's text: only the rows in which a visible column's text contains
        /// it (case-insensitive) are shown; empty shows all.</summary>
        public string FindFilterText
        {
            get => findText;
            set
            {
                findText = value ?? "";
                Refilter();
                if (GridControl?.MainView == this && GridControl.FindBox.Text != findText) GridControl.FindBox.Text = findText;
            }
        }
        public void ClearFindFilter() { FindFilterText = ""; }
        string FindRowFilter()
        {
            if (findText.Length == 0) return null;
            string like = "'%" + string.Concat(findText.Select(ch => "*%[]".IndexOf(ch) >= 0 ? "[" + ch + "]" : ch == '\'' ? "''" : ch.ToString())) + "%'";
            var cols = (VisibleColumns.Count > 0 ? VisibleColumns.ToList() : Columns.ToList())
                .Where(c => view.Table.Columns.Contains(c.FieldName) && view.Table.Columns[c.FieldName].DataType != typeof(byte[]));
            return string.Join(" OR ", cols.Select(c => "CONVERT(" + CriteriaOperator.Column(c.FieldName) + ", 'System.String') LIKE " + like).DefaultIfEmpty("FALSE"));
        }
        public void ClearInHeaderSearchText() { }

        // ---- editing ----------------------------------------------------------------------
        /// <summary>The in-place editor while a cell is being edited (null otherwise).</summary>
        public BaseEdit ActiveEditor { get; internal set; }
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
        internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);

        internal bool IsColumnEditable(GridColumn col) => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly;

        GridColumn headlessColumn;
        int headlessRow;

        /// <summary>Opens an editor for the focused cell. On screen the grid's own cell editor
        /// opens; without a shown grid the view keeps a stand-alone editor (ActiveEditor) that
        /// CloseEditor/PostEditor write back to the row.</summary>
        public virtual void ShowEditor()
        {
            var col = FocusedColumn;
            if (col == null || !IsValidRowHandle(focused) || !IsColumnEditable(col)) return;
            if (ShowEditorOnScreen()) return;
            if (!RaiseShowingEditor()) return;
            var editor = col.ColumnEdit != null ? col.ColumnEdit.CreateEditor() : new TextEdit();
            editor.InitValue(GetRowCellValue(focused, col));
            headlessColumn = col; headlessRow = focused;
            ActiveEditor = editor;
            RaiseShownEditor();
        }
        internal virtual bool ShowEditorOnScreen() => false;
        internal virtual bool CloseEditorOnScreen(bool post) => false;
        internal virtual void CancelEditorOnScreen() { }

        /// <summary>Validates and writes the open editor's value to the row, then closes the editor.</summary>
        public bool CloseEditor() => PostEditorCore(true);
        public bool PostEditor() => PostEditorCore(false);
        public bool UpdateCurrentRow() { PostEditorCore(false); return true; }

        bool PostEditorCore(bool close)
        {
            if (CloseEditorOnScreen(close)) return true;
            var editor = ActiveEditor;
            if (editor == null || headlessColumn == null) return true;
            var col = headlessColumn;
            if (col.ColumnEdit != null && col.ColumnEdit.HasValidating)
            {
                var e = new CancelEventArgs();
                col.ColumnEdit.RaiseValidating(editor, e);
                if (e.Cancel) return false;
            }
            if (editor.IsModified && IsValidRowHandle(headlessRow))
            {
                RaiseCellValueChanging(headlessRow, col, editor.EditValue);
                WriteCell(GetRow(headlessRow), col.FieldName, editor.EditValue);
                editor.IsModified = false;
                RaiseCellValueChanged(headlessRow, col, GetRowCellValue(headlessRow, col));
            }
            if (close) { ActiveEditor = null; headlessColumn = null; RaiseHiddenEditor(); }
            return true;
        }

        // ---- summaries --------------------------------------------------------------------
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        internal void ComputeSummary(GridSummaryItem item)
        {
            object result = null;
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: result = RowCount; break;
                case SummaryItemType.Custom:
                    var args = new CustomSummaryEventArgs { Item = item, SummaryProcess = CustomSummaryProcess.Start, RowHandle = GridControl.InvalidRowHandle };
                    CustomSummaryCalculate?.Invoke(this, args);
                    for (int h = 0; h < RowCount && !args.TotalValueReady; h++)
                    {
                        args.SummaryProcess = CustomSummaryProcess.Calculate; args.RowHandle = h; args.FieldValue = GetRowCellValue(h, item.FieldName);
                        CustomSummaryCalculate?.Invoke(this, args);
                    }
                    args.SummaryProcess = CustomSummaryProcess.Finalize; args.RowHandle = GridControl.InvalidRowHandle;
                    CustomSummaryCalculate?.Invoke(this, args);
                    result = args.TotalValue;
                    break;
                case SummaryItemType.None: break;
                default:
                    var values = new List<decimal>();
                    for (int h = 0; h < RowCount; h++)
                    {
                        var v = GetRowCellValue(h, item.FieldName);
                        if (v == null || v is DBNull) continue;
                        try { values.Add(Convert.ToDecimal(v, CultureInfo.CurrentCulture)); } catch (FormatException) { } catch (InvalidCastException) { }
                    }
                    if (item.SummaryType == SummaryItemType.Sum) result = values.Sum();
                    else if (values.Count > 0)
                        result = item.SummaryType == SummaryItemType.Min ? values.Min() : item.SummaryType == SummaryItemType.Max ? values.Max() : values.Average();
                    break;
            }
            item.SummaryValue = result;
        }

        /// <summary>Text shown for a row by tile/explorer views' item buttons.</summary>
        internal virtual string ItemText(int rowHandle)
        {
            var cols = VisibleColumns.Count > 0 ? VisibleColumns.ToList() : Columns.ToList();
            return string.Join(" ", cols.Select(c => GetRowCellValue(rowHandle, c)).Where(v => v != null && !(v is DBNull) && !(v is byte[])).Take(3).Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)));
        }
        /// <summary>Focuses the row and raises the view's item click, as a click on the item does.</summary>
        public virtual void PerformItemClick(int rowHandle) { FocusedRowHandle = rowHandle; }

        public override void BeginInit() { Columns.Initializing = true; }
        public override void EndInit()
        {
            Columns.Initializing = false;
            Columns.Normalize();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo { public sealed class NamespaceMarker { private NamespaceMarker() { } } }
namespace DevExpress.XtraGrid.Views.Layout { public sealed class NamespaceMarker { private NamespaceMarker() { } } }

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, Column, ColumnPanel, Footer, RowIndicator, EmptyRow }
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridBestFitMode { Default, Fast, Full }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter, GroupRow }
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
        public GridHitInfo HitInfo { get; internal set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>Never raised by the stand-in (row styling).</summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowStyleEventArgs : EventArgs { public int RowHandle { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); public bool HighPriority { get; set; } }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public bool IsRowIndicator { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    /// <summary>Never raised by the stand-in (custom painting).</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
        public AppearanceObject Appearance => Info.Appearance;
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, DevExpress.XtraGrid.Menu.GridViewMenu menu, GridHitInfo hitInfo) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; }
        public GridMenuType MenuType { get; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
        public Point Point { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>The table view, shown in a DataGridView by its GridControl.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellCustomDrawEventHandler CustomDrawFooterCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>
        /// RowHeight, ColumnPanelRowHeight, RowSeparatorHeight, IndicatorWidth and FocusRectStyle
        /// are kept but never applied to the DataGridView in this stub, unlike DevExpress, which
        /// sizes and draws the view with them.
        /// </summary>
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridViewFooterSummaryCollection Summary => new GridViewFooterSummaryCollection(this);

        GridDgv Dgv => GridControl?.MainView == this ? GridControl.Dgv : null;
        bool OnScreen => Dgv != null && Dgv.IsHandleCreated && Dgv.Visible;

        internal override void OnDataShown(bool structural)
        {
            if (structural) GridControl.RequestRebuild(); else GridControl.UpdateFooter();
        }
        internal override void OnFocusMoved()
        {
            var d = Dgv;
            if (d == null) return;
            if (InListChanged) d.SyncSoon(); else d.SyncCurrentCell();
        }
        internal void FocusFromUI(int rowHandle, GridColumn column)
        {
            if (column != null && column != FocusedColumn) FocusedColumn = column;
            if (rowHandle != FocusedRowHandle && IsValidRowHandle(rowHandle)) FocusedRowHandle = rowHandle;
        }
        internal void RaiseClicks(int rowHandle, GridColumn column, MouseEventArgs e)
        {
            if (IsValidRowHandle(rowHandle) && FocusedRowHandle != rowHandle) FocusedRowHandle = rowHandle;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, rowHandle, column, GetRowCellValue(rowHandle, column)));
            RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle) { HitInfo = new GridHitInfo { RowHandle = rowHandle, Column = column, HitTest = GridHitTest.RowCell } });
            RaiseClick();
        }
        internal void RaiseDoubleClickFromUI() => RaiseDoubleClick();

        /// <summary>Raises RowCellClick, RowClick and Click for the row, as a user's click on its cell does (the row is focused first).</summary>
        public void PerformRowClick(int rowHandle, GridColumn column = null)
            => RaiseClicks(rowHandle, column ?? FocusedColumn, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        /// <summary>Focuses the row and raises DoubleClick, as a user's double click on it does.</summary>
        public void PerformDoubleClick(int rowHandle) { FocusedRowHandle = rowHandle; RaiseDoubleClick(); }

        /// <summary>Raises PopupMenuShowing for a menu of the given type and returns the menu
        /// (what the user would see; empty menus are not shown).</summary>
        public DevExpress.XtraGrid.Menu.GridViewMenu RaisePopupMenuShowing(GridMenuType menuType, GridColumn column = null, int rowHandle = GridControl.InvalidRowHandle)
        {
            // The menu starts empty in this stub, so only items added by PopupMenuShowing handlers
            // are shown, unlike DevExpress, whose column and footer menus already hold its
            // standard sorting, grouping and summary items when the event is raised.
            var menu = new DevExpress.XtraGrid.Menu.GridViewMenu(this);
            var hit = new GridHitInfo { Column = column, RowHandle = rowHandle, HitTest = menuType == GridMenuType.Row ? GridHitTest.RowCell : menuType == GridMenuType.Column ? GridHitTest.Column : menuType == GridMenuType.Summary ? GridHitTest.Footer : GridHitTest.EmptyRow };
            var e = new PopupMenuShowingEventArgs(menuType, menu, hit);
            PopupMenuShowing?.Invoke(this, e);
            return e.Allow ? e.Menu : null;
        }
        internal void ShowMenuFromUI(GridMenuType type, GridColumn column, int rowHandle, Control at, Point location)
        {
            var menu = RaisePopupMenuShowing(type, column, rowHandle);
            if (menu == null || menu.Items.Count == 0) return;
            menu.ToStrip().Show(at, location);
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt };
            var d = Dgv;
            if (d == null) return info;
            GridControl.FlushRebuild();
            var hit = d.HitTest(pt.X, pt.Y);
            // Only cells, row indicators and column headers are reported in this stub; any other
            // point, the footer included, gives HitTest None and InvalidRowHandle, unlike
            // DevExpress, which also reports footer, empty-row and panel areas.
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: info.HitTest = GridHitTest.RowCell; info.RowHandle = hit.RowIndex; info.Column = d.Columns[hit.ColumnIndex].Tag as GridColumn; break;
                case DataGridViewHitTestType.RowHeader: info.HitTest = GridHitTest.RowIndicator; info.RowHandle = hit.RowIndex; break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; info.Column = d.Columns[hit.ColumnIndex].Tag as GridColumn; break;
            }
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        // ---- on-screen editing (DataGridView) ----------------------------------------------
        Control dgvEditingControl;
        internal override bool ShowEditorOnScreen()
        {
            if (!OnScreen) return false;
            Dgv.SyncCurrentCell();
            Dgv.BeginEdit(true);
            return true;
        }
        internal override bool CloseEditorOnScreen(bool close)
        {
            if (!OnScreen || !Dgv.IsCurrentCellInEditMode) return false;
            if (close) Dgv.EndEdit(); else Dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            return true;
        }
        internal override void CancelEditorOnScreen() { if (OnScreen && Dgv.IsCurrentCellInEditMode) { Dgv.CancelEdit(); EditorHiddenFromUI(); } }
        internal void EditorShownFromUI(Control editingControl, GridColumn column, int rowHandle)
        {
            dgvEditingControl = editingControl;
            var proxy = column?.ColumnEdit != null ? column.ColumnEdit.CreateEditor() : new TextEdit();
            proxy.InitValue(GetRowCellValue(rowHandle, column));
            proxy.EditValueChanged += (s, e) => { if (dgvEditingControl != null && !(proxy is LookUpEditBase)) dgvEditingControl.Text = proxy.Text; };
            if (proxy is PopupBaseEdit pe) pe.Popup += (s, e) => { if (dgvEditingControl is ComboBox cb) cb.DroppedDown = true; };
            // ActiveEditor is a separate editor seeded with the cell's value in this stub, not the
            // control the user types in: its text changes are copied to that control (except for
            // lookups), unlike DevExpress, where ActiveEditor is the in-place editor itself.
            ActiveEditor = proxy;
            RaiseShownEditor();
        }
        internal void EditorHiddenFromUI()
        {
            dgvEditingControl = null;
            if (ActiveEditor == null) return;
            ActiveEditor = null;
            RaiseHiddenEditor();
        }
        internal bool ValidateFromUI(GridColumn column, object formattedValue, Control editingControl, out string error)
        {
            error = "";
            if (column?.ColumnEdit == null || !column.ColumnEdit.HasValidating) return true;
            var proxy = ActiveEditor ?? column.ColumnEdit.CreateEditor();
            if (!(proxy is LookUpEditBase)) proxy.EditValue = formattedValue;
            var e = new CancelEventArgs();
            column.ColumnEdit.RaiseValidating(proxy, e);
            error = proxy.ErrorText ?? "";
            if (editingControl != null && !(proxy is LookUpEditBase) && editingControl.Text != proxy.Text) editingControl.Text = proxy.Text;
            return !e.Cancel;
        }

        // ---- summaries / footer ------------------------------------------------------------
        internal override void RecalcSummaries()
        {
            foreach (var c in Columns) foreach (var s in c.Summary) ComputeSummary(s);
        }
        internal string FooterText()
        {
            var parts = new List<string>();
            foreach (var c in VisibleColumns)
                foreach (var s in c.Summary)
                    if (s.SummaryValue != null) parts.Add(c.GetCaption() + ": " + s.SummaryText);
            return string.Join("    ", parts);
        }
    }

    public class GridViewFooterSummaryCollection : IEnumerable<GridSummaryItem>
    {
        readonly GridView view;
        internal GridViewFooterSummaryCollection(GridView v) { view = v; }
        public IEnumerator<GridSummaryItem> GetEnumerator() => view.Columns.SelectMany(c => c.Summary).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }
    public enum ItemSizeMode { Default, Fixed, Auto }

    public class TileViewItemElement
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public DevExpress.XtraEditors.TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public bool StretchHorizontal { get; set; }
        public bool StretchVertical { get; set; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public Size Size { get; set; }
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public DevExpress.XtraEditors.TileItemImageScaleMode ImageScaleMode { get; set; }
        public DevExpress.XtraEditors.TileItemContentAlignment ImageAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public DevExpress.XtraEditors.TileItemContentAlignment ImageToTextAlignment { get; set; }
    }

    public class TileViewItem
    {
        internal TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Checked { get; set; }
    }
    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    /// <summary>Tile view: shown as item buttons; a click focuses the row and raises ItemClick.</summary>
    public class TileView : ColumnView
    {
        public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();
        public List<DevExpress.XtraEditors.TableLayout.TableColumnDefinition> TileColumns { get; } = new List<DevExpress.XtraEditors.TableLayout.TableColumnDefinition>();
        public List<DevExpress.XtraEditors.TableLayout.TableRowDefinition> TileRows { get; } = new List<DevExpress.XtraEditors.TableLayout.TableRowDefinition>();
        public List<DevExpress.XtraEditors.TableLayout.TableSpan> TileSpans { get; } = new List<DevExpress.XtraEditors.TableLayout.TableSpan>();
        public TileViewColumnSet ColumnSet { get; } = new TileViewColumnSet();
        public event TileViewItemClickEventHandler ItemClick;
        /// <summary>
        /// ItemDoubleClick, ItemCustomize and ContextButtonClick are never raised in this stub,
        /// unlike DevExpress, which raises them for double clicks, item customization and context
        /// button clicks on tiles.
        /// </summary>
        public event TileViewItemClickEventHandler ItemDoubleClick;
        public event EventHandler ItemCustomize;
        public event EventHandler ContextButtonClick;
        public override void PerformItemClick(int rowHandle)
        {
            base.PerformItemClick(rowHandle);
            ItemClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(rowHandle)));
        }
        /// <summary>
        /// The template only chooses which columns' values the button shows, joined by spaces;
        /// element layout, images, alignment and appearances are not drawn in this stub, unlike
        /// DevExpress, which lays each tile out by its template.
        /// </summary>
        internal override string ItemText(int rowHandle)
        {
            var cols = TileTemplate.Where(t => t.Column != null).Select(t => t.Column).ToList();
            if (cols.Count == 0) return base.ItemText(rowHandle);
            return string.Join(" ", cols.Select(c => GetRowCellValue(rowHandle, c)).Where(v => v != null && !(v is DBNull) && !(v is byte[])).Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)));
        }
    }
    public class TileViewColumnSet { public GridColumn GroupColumn { get; set; } public GridColumn BackgroundImageColumn { get; set; } public GridColumn CheckedColumn { get; set; } }
}

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public enum WinExplorerViewStyle { Default, ExtraLarge, Large, Medium, Small, Tiles, List, Content }
    public enum SelectionDrawMode { Default, AroundItem, AroundImage }

    public class WinExplorerViewColumnSet
    {
        public GridColumn TextColumn { get; set; }
        public GridColumn DescriptionColumn { get; set; }
        public GridColumn SmallImageColumn { get; set; }
        public GridColumn GroupColumn { get; set; }
    }

    public class WinExplorerStyleOptions
    {
        public Padding CheckBoxMargins { get; set; }
        public Padding ContentMargins { get; set; }
        public DevExpress.Utils.Html.HtmlTemplate HtmlTemplate { get; } = new DevExpress.Utils.Html.HtmlTemplate();
        public int ImageToTextIndent { get; set; }
        public int IndentBetweenGroupAndItem { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public int ItemWidth { get; set; }
        public int VerticalIndent { get; set; }
        public int DescriptionMaxOffset { get; set; }
        public int DescriptionMinOffset { get; set; }
        public int DescriptionMinWidth { get; set; }
        public Size ImageSize { get; set; }
        public SelectionDrawMode SelectionDrawMode { get; set; }
    }
    public class WinExplorerViewStyleOptionsCollection
    {
        public WinExplorerStyleOptions Small { get; } = new WinExplorerStyleOptions();
        public WinExplorerStyleOptions Medium { get; } = new WinExplorerStyleOptions();
        public WinExplorerStyleOptions Large { get; } = new WinExplorerStyleOptions();
        public WinExplorerStyleOptions ExtraLarge { get; } = new WinExplorerStyleOptions();
        public WinExplorerStyleOptions Tiles { get; } = new WinExplorerStyleOptions();
        public WinExplorerStyleOptions List { get; } = new WinExplorerStyleOptions();
        public WinExplorerStyleOptions Content { get; } = new WinExplorerStyleOptions();
        public WinExplorerStyleOptions Default { get; } = new WinExplorerStyleOptions();
    }

    public class WinExplorerItemViewInfo
    {
        internal WinExplorerItemViewInfo(int rowHandle) { Row = new WinExplorerRow(rowHandle); }
        public WinExplorerRow Row { get; }
        public int RowHandle => Row.RowHandle;
    }
    public class WinExplorerRow { internal WinExplorerRow(int h) { RowHandle = h; } public int RowHandle { get; } }

    public class WinExplorerViewItemClickEventArgs : EventArgs
    {
        public WinExplorerViewItemClickEventArgs(WinExplorerItemViewInfo itemInfo, MouseEventArgs mouseInfo) { ItemInfo = itemInfo; MouseInfo = mouseInfo; }
        public WinExplorerItemViewInfo ItemInfo { get; }
        public MouseEventArgs MouseInfo { get; }
    }
    public delegate void WinExplorerViewItemClickEventHandler(object sender, WinExplorerViewItemClickEventArgs e);

    /// <summary>Never raised by the stand-in (custom painting).</summary>
    public class WinExplorerViewCustomDrawItemEventArgs : EventArgs
    {
        public WinExplorerItemViewInfo ItemInfo { get; set; }
        public Graphics Graphics { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void WinExplorerViewCustomDrawItemEventHandler(object sender, WinExplorerViewCustomDrawItemEventArgs e);

    /// <summary>Explorer view: shown as item buttons; a click focuses the row and raises ItemClick.</summary>
    public class WinExplorerView : ColumnView
    {
        public WinExplorerViewColumnSet ColumnSet { get; } = new WinExplorerViewColumnSet();
        public WinExplorerViewStyleOptionsCollection OptionsViewStyles { get; } = new WinExplorerViewStyleOptionsCollection();
        public event WinExplorerViewItemClickEventHandler ItemClick;
        /// <summary>
        /// ItemDoubleClick is never raised in this stub, unlike DevExpress, which raises it when
        /// the user double-clicks an item.
        /// </summary>
        public event WinExplorerViewItemClickEventHandler ItemDoubleClick;
        public event WinExplorerViewCustomDrawItemEventHandler CustomDrawItem;
        public override void PerformItemClick(int rowHandle)
        {
            base.PerformItemClick(rowHandle);
            ItemClick?.Invoke(this, new WinExplorerViewItemClickEventArgs(new WinExplorerItemViewInfo(rowHandle), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }
        /// <summary>
        /// Only the text and description columns are shown in this stub; image and group columns
        /// are not used, unlike DevExpress, which draws item images and groups the items.
        /// </summary>
        internal override string ItemText(int rowHandle)
        {
            var parts = new[] { ColumnSet.TextColumn, ColumnSet.DescriptionColumn }.Where(c => c != null)
                .Select(c => GetRowCellValue(rowHandle, c)).Where(v => v != null && !(v is DBNull)).Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)).ToList();
            return parts.Count > 0 ? string.Join(" ", parts) : base.ItemText(rowHandle);
        }
    }
}
