// Stand-in for the DevExpress XtraGrid: GridControl hosts a WinForms DataGridView in unbound mode and
// fills it from DataSource through the MainView's columns, read afresh at every refill. Row handle =
// position in the shown (sorted) order. Summaries show in a one-line footer; ExportToText writes a
// header line of captions and one line per row, as shown, without the footer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Stub.Internal;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid = new KeyGrid();
        readonly Label caption = new Label { Dock = DockStyle.Top, Visible = false, TextAlign = ContentAlignment.MiddleLeft };
        readonly Label footer = new Label { Dock = DockStyle.Bottom, Visible = false, TextAlign = ContentAlignment.MiddleRight };
        object dataSource; BindingSource source; BaseView mainView;
        int init; bool filling, refill, syncing, checks;
        ArrayList rows = new ArrayList();
        internal int[] order = new int[0];
        internal int focused = int.MinValue;
        List<GridColumn> shown = new List<GridColumn>();

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = SystemColors.Window;
            Controls.Add(grid); Controls.Add(caption); Controls.Add(footer);
            grid.CurrentCellChanged += (s, e) => { if (!filling && !syncing && grid.CurrentCell != null) MoveFocus(grid.CurrentCell.RowIndex); };
            grid.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) OnClick(EventArgs.Empty); };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OnDoubleClick(EventArgs.Empty); };
            grid.CellBeginEdit += (s, e) => e.Cancel = !CanEdit(e.RowIndex, e.ColumnIndex);
            grid.CellValueChanged += (s, e) => { if (!filling && e.RowIndex >= 0) WriteBack(e.RowIndex, e.ColumnIndex); };
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (checks && grid.CurrentCell != null && grid.CurrentCell.ColumnIndex == 0) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(400, 200);
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (source != null) source.ListChanged -= SourceChanged;
                dataSource = value;
                source = value as BindingSource;
                if (source != null) source.ListChanged += SourceChanged;
                Fill();
            }
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) value.GridControl = this; Fill(); }
        }

        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void RefreshDataSource() { Fill(); }

        public void ExportToText(string filePath, TextExportOptions options)
        {
            string sep = options?.Separator ?? "\t";
            int off = checks ? 1 : 0;
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(sep, shown.Select((c, i) => grid.Columns[i + off].HeaderText)));
            foreach (DataGridViewRow r in grid.Rows)
                sb.AppendLine(string.Join(sep, shown.Select((c, i) => Convert.ToString(r.Cells[i + off].Value))));
            File.WriteAllText(filePath, sb.ToString());
        }

        void ISupportInitialize.BeginInit() { init++; }
        void ISupportInitialize.EndInit() { if (--init == 0) Fill(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); grid.Focus(); }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            mainView?.RaiseDoubleClick(e);
        }

        void SourceChanged(object sender, ListChangedEventArgs e) { Fill(); }

        internal object RowAt(int handle) => handle >= 0 && handle < order.Length ? rows[order[handle]] : null;

        internal void Commit() { if (grid.IsCurrentCellInEditMode) grid.EndEdit(); }

        // Re-reads the data source and the view's configuration, then keeps the focused row in range.
        internal void Fill()
        {
            if (init > 0) return;
            if (filling) { refill = true; return; }
            Commit();
            filling = true;
            try { do { refill = false; Build(); } while (refill); }
            finally { filling = false; }
            int f = order.Length == 0 ? int.MinValue : Math.Min(Math.Max(focused, 0), order.Length - 1);
            MoveFocus(f);
        }

        void Build()
        {
            var view = mainView as GridView;
            var ticked = new HashSet<object>((checks ? Selected() : new int[0]).Select(RowAt).Where(r => r != null));
            rows = Reflect.Rows(dataSource);
            grid.Rows.Clear();
            grid.Columns.Clear();
            shown = new List<GridColumn>();
            checks = false;
            caption.Visible = footer.Visible = false;
            if (view == null) { order = new int[0]; return; }

            IEnumerable<int> idx = Enumerable.Range(0, rows.Count);
            IOrderedEnumerable<int> sorted = null;
            var cmp = Comparer<object>.Create(CompareValues);
            foreach (GridColumnSortInfo s in view.SortInfo.List)
            {
                GridColumn c = s.Column;
                Func<int, object> key = i => c.UnboundType != 0 ? null : Reflect.Get(rows[i], c.FieldName);
                sorted = sorted == null ? idx.OrderBy(key, cmp) : sorted.ThenBy(key, cmp);
            }
            order = (sorted ?? idx).ToArray();

            shown = view.Columns.List.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            object first = rows.Cast<object>().FirstOrDefault(r => r != null);
            if (view.Columns.List.Count == 0 && first != null)
                shown = Reflect.Members(first).Where(m => Reflect.IsScalar(m.Item2)).Select(m => new GridColumn { FieldName = m.Item1, Caption = m.Item1, Visible = true }).ToList();

            GridOptionsSelection sel = view.OptionsSelection;
            checks = sel.MultiSelect && sel.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
            grid.MultiSelect = sel.MultiSelect && !checks;
            if (checks) grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "", FillWeight = 20 });
            foreach (GridColumn c in shown)
            {
                var dc = new DataGridViewTextBoxColumn { HeaderText = c.Caption ?? c.FieldName, Tag = c, FillWeight = Math.Max(c.Width, 10), SortMode = DataGridViewColumnSortMode.NotSortable };
                ApplyStyle(dc.DefaultCellStyle, c.AppearanceCell);
                ApplyStyle(dc.HeaderCell.Style, c.AppearanceHeader);
                grid.Columns.Add(dc);
            }
            for (int h = 0; h < order.Length && grid.ColumnCount > 0; h++)
            {
                grid.Rows.Add();
                if (checks) grid.Rows[h].Cells[0].Value = ticked.Contains(RowAt(h));
                PaintRow(h);
            }

            caption.Visible = view.OptionsView.ShowViewCaption;
            caption.Text = view.ViewCaption;
            caption.Height = Math.Max(view.ViewCaptionHeight, Font.Height) + 4;
            if (!view.Appearance.ViewCaption.ForeColor.IsEmpty) caption.ForeColor = view.Appearance.ViewCaption.ForeColor;
            footer.Visible = view.OptionsView.ShowFooter;
            if (!view.Appearance.FooterPanel.BackColor.IsEmpty) footer.BackColor = view.Appearance.FooterPanel.BackColor;
            UpdateFooter();
        }

        static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        static void ApplyStyle(DataGridViewCellStyle st, AppearanceObject a)
        {
            HorzAlignment h = a.TextOptions.HAlignment;
            st.Alignment = h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
            if (a.Font != null) st.Font = a.Font;
            if (!a.ForeColor.IsEmpty) st.ForeColor = a.ForeColor;
        }

        // Cell texts (DisplayFormat, CustomColumnDisplayText) and colours (RowCellStyle) of one row.
        void PaintRow(int h)
        {
            var view = (GridView)mainView;
            int off = checks ? 1 : 0;
            for (int i = 0; i < shown.Count; i++)
            {
                GridColumn c = shown[i];
                object v = c.UnboundType != 0 ? null : Reflect.Get(RowAt(h), c.FieldName);
                DataGridViewCell cell = grid.Rows[h].Cells[i + off];
                cell.Value = view.DisplayText(c, order[h], v);
                AppearanceObject a = view.CellStyle(h, c, v);
                cell.Style = new DataGridViewCellStyle();
                if (a == null) continue;
                if (!a.BackColor.IsEmpty) cell.Style.BackColor = cell.Style.SelectionBackColor = a.BackColor;
                if (!a.ForeColor.IsEmpty) cell.Style.ForeColor = cell.Style.SelectionForeColor = a.ForeColor;
                if (a.Font != null) cell.Style.Font = a.Font;
            }
        }

        void UpdateFooter()
        {
            var parts = new List<string>();
            foreach (GridColumn c in shown)
                foreach (GridSummaryItem s in c.Summary.List) parts.Add((c.Caption ?? c.FieldName) + ": " + SummaryText(s, c));
            footer.Text = string.Join("     ", parts);
        }

        string SummaryText(GridSummaryItem s, GridColumn c)
        {
            string field = string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName;
            decimal sum = 0; int n = 0;
            foreach (object row in rows)
            {
                if (row == null) continue;
                if (s.Type == SummaryItemType.Count) { n++; continue; }
                object v = Reflect.Get(row, field);
                if (v == null) continue;
                try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); n++; } catch (Exception) { }
            }
            object result = s.Type == SummaryItemType.Count ? n : s.Type == SummaryItemType.Average ? (n > 0 ? sum / n : 0m) : (object)sum;
            string fmt = string.IsNullOrEmpty(s.DisplayFormat) ? "{0}" : s.DisplayFormat;
            return Reflect.FormatWith(fmt, result);
        }

        bool CanEdit(int h, int ci)
        {
            if (checks && ci == 0) return true;
            var view = mainView as GridView;
            var c = grid.Columns[ci].Tag as GridColumn;
            return view != null && c != null && RowAt(h) != null && view.OptionsBehavior.Editable && !view.OptionsBehavior.ReadOnly
                && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && c.UnboundType == 0;
        }

        // An edited cell writes its text back into the row object, converted to the member's type.
        void WriteBack(int h, int ci)
        {
            if (checks && ci == 0) return;
            if (CanEdit(h, ci)) Reflect.Set(RowAt(h), ((GridColumn)grid.Columns[ci].Tag).FieldName, Convert.ToString(grid[ci, h].Value));
            filling = true;
            try { PaintRow(h); } finally { filling = false; }
            UpdateFooter();
        }

        internal void MoveFocus(int h)
        {
            int prev = focused;
            focused = h;
            int col = checks && grid.ColumnCount > 1 ? 1 : 0;
            if (h >= 0 && h < grid.RowCount && col < grid.ColumnCount && grid.CurrentCell?.RowIndex != h)
            {
                syncing = true;
                try { grid.CurrentCell = grid.Rows[h].Cells[col]; }
                catch (InvalidOperationException) { }
                finally { syncing = false; }
            }
            if (prev != h) (mainView as ColumnView)?.RaiseFocusedRowChanged(h);
        }

        // Ticked rows in check-box mode, selected rows in plain multi-select, otherwise the focused row.
        internal int[] Selected()
        {
            if (checks) return Enumerable.Range(0, grid.RowCount).Where(h => Equals(true, grid.Rows[h].Cells[0].Value)).ToArray();
            if (grid.MultiSelect) return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return focused >= 0 && focused < order.Length ? new[] { focused } : new int[0];
        }
    }

    // Mono gives the focus to the form's first control when it hides the editor of a cell that a key
    // (Enter, Tab, arrows) commits, which validates that control; taking the focus first keeps it here.
    class KeyGrid : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (IsCurrentCellInEditMode && !Focused) Focus();
            return base.ProcessDialogKey(keyData);
        }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
    }

    public class GridLevelNodeCollection
    {
        readonly List<GridLevelNode> list = new List<GridLevelNode>();
        public void AddRange(GridLevelNode[] nodes) { list.AddRange(nodes); }
    }

    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class ViewRepositoryCollection
    {
        readonly List<BaseView> list = new List<BaseView>();
        public void AddRange(BaseView[] views) { list.AddRange(views); }
    }

    public class GridSummaryItem
    {
        internal SummaryItemType Type;
        internal string FieldName, DisplayFormat;
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType) { Type = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            Type = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            Type = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
    }

    public class GridColumnSummaryItemCollection
    {
        internal readonly List<GridSummaryItem> List = new List<GridSummaryItem>();
        public void AddRange(GridSummaryItem[] items) { List.AddRange(items); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        bool visible; int visibleIndex = -1;
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
        public int Width { get; set; } = 75;
        public int MaxWidth { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public UnboundColumnType UnboundType { get; set; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class OptionsColumnEditForm
    {
        public int VisibleIndex { get; set; }
    }

    public class GridColumnCollection
    {
        internal readonly List<GridColumn> List = new List<GridColumn>();
        public void AddRange(GridColumn[] columns) { List.AddRange(columns); }
    }

    public class GridColumnSortInfo
    {
        internal readonly GridColumn Column;
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; }
    }

    public class GridColumnSortInfoCollection
    {
        internal readonly List<GridColumnSortInfo> List = new List<GridColumnSortInfo>();
        public void AddRange(GridColumnSortInfo[] sortInfos) { List.AddRange(sortInfos); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Never = 2 }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public string ViewCaption { get; set; }
        public event EventHandler DoubleClick;
        public bool Focus() => GridControl != null && GridControl.Focus();
        public void RefreshData() { GridControl?.Fill(); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { if (GridControl?.MainView == this) GridControl.Fill(); }
    }

    public abstract class ColumnView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public bool ActiveFilterEnabled { get; set; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        GridControl Linked { get { GridControl?.Commit(); return GridControl; } }

        public int FocusedRowHandle
        {
            get => GridControl?.focused ?? int.MinValue;
            set { GridControl g = Linked; if (g != null && value >= 0 && value < g.order.Length) g.MoveFocus(value); }
        }
        public int DataRowCount => GridControl?.order.Length ?? 0;
        public object GetRow(int rowHandle) => Linked?.RowAt(rowHandle);
        public object GetRowCellValue(int rowHandle, string fieldName) => Reflect.Get(GetRow(rowHandle), fieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public int[] GetSelectedRows() => Linked?.Selected() ?? new int[0];

        internal void RaiseFocusedRowChanged(int handle)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(handle));
        }

        internal string DisplayText(GridColumn column, int listSourceRow, object value)
        {
            string text = Reflect.Format(column.DisplayFormat, value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, listSourceRow, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, string displayText)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; DisplayText = displayText;
        }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridEditingMode { Inplace = 1 }
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect = 2 }
    public enum GroupFooterShowMode { Hidden, VisibleAlways = 2 }

    public class GridView : ColumnView
    {
        public GridView() { OptionsSelection.Changed = () => GridControl?.Fill(); }
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int ViewCaptionHeight { get; set; }
        public event RowCellStyleEventHandler RowCellStyle;

        internal AppearanceObject CellStyle(int rowHandle, GridColumn column, object value)
        {
            if (RowCellStyle == null) return null;
            var e = new RowCellStyleEventArgs(rowHandle, column, value);
            RowCellStyle(this, e);
            return e.Appearance;
        }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public GridEditingMode EditingMode { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        bool multiSelect; GridMultiSelectMode mode;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
        public GridMultiSelectMode MultiSelectMode { get => mode; set { mode = value; Changed?.Invoke(); } }
    }

    public class GridOptionsView
    {
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowViewCaption { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridGroupSummaryItemCollection
    {
        readonly List<GridSummaryItem> list = new List<GridSummaryItem>();
        public void AddRange(GridSummaryItem[] items) { list.AddRange(items); }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
}
