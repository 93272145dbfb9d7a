// Stand-in for DevExpress XtraGrid: GridControl shows its DataSource through its MainView in a
// DataGridView; row handles are positions in the source's (sorted) view: see README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>
        /// The grid is always read-only in this stub, whatever OptionsBehavior or OptionsColumn
        /// say. DevExpress's GridView, by contrast, lets cells be edited unless Editable is turned
        /// off.
        /// </summary>
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false, MultiSelect = false,
            BackgroundColor = System.Drawing.SystemColors.Window
        };
        object dataSource;
        public GridControl() { Controls.Add(Grid); Grid.DoubleClick += (s, e) => OnDoubleClick(e); }
        public object DataSource { get => dataSource; set { dataSource = value; (MainView as DevExpress.XtraGrid.Views.Grid.GridView)?.Bind(); } }
        public DevExpress.XtraGrid.Views.Base.BaseView MainView { get; set; }
        public object MenuManager { get; set; }
        public DxCollection<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new DxCollection<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public DxCollection<DevExpress.XtraGrid.Views.Base.BaseView> ViewCollection { get; } = new DxCollection<DevExpress.XtraGrid.Views.Base.BaseView>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public DevExpress.XtraGrid.GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ColumnView : BaseView { }
}
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Columns by FieldName/Caption/Visible (all fields when none are declared); with
    /// MultiSelect + CheckBoxRowSelect a check column marks the selected rows.</summary>
    public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        const int InvalidRowHandle = int.MinValue;
        readonly HashSet<object> marked = new HashSet<object>();
        DataGridView Grid => GridControl?.Grid;
        bool CheckMode => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        IList Rows
        {
            get
            {
                var ds = GridControl?.DataSource;
                return ds is DataTable t ? t.DefaultView : ds is IListSource s ? s.GetList() : ds as IList;
            }
        }
        static object Key(object row) => row is DataRowView v ? v.Row : row;

        internal void Bind()
        {
            var g = Grid;
            if (g == null) return;
            marked.Clear();
            g.DataSource = null;
            g.Columns.Clear();
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.AutoGenerateColumns = Columns.Count == 0;
            if (CheckMode)
            {
                var c = new DataGridViewCheckBoxColumn { Name = "\u2713", HeaderText = "", Width = 28, SortMode = DataGridViewColumnSortMode.NotSortable };
                g.Columns.Add(c);
                if (!hooked) { g.CellMouseClick += ToggleMark; g.DataBindingComplete += (s, e) => ShowMarks(); g.Sorted += (s, e) => ShowMarks(); hooked = true; }
            }
            var table = (GridControl.DataSource as DataTable) ?? (GridControl.DataSource as DataView)?.Table;
            foreach (var col in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                bool check = col.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
                    || (table != null && table.Columns.Contains(col.FieldName) && table.Columns[col.FieldName].DataType == typeof(bool));
                DataGridViewColumn dc = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                dc.DataPropertyName = col.FieldName;
                dc.HeaderText = col.Caption ?? col.FieldName;
                dc.Name = col.Name ?? col.FieldName;
                if (col.Width > 0) dc.Width = col.Width;
                if (!string.IsNullOrEmpty(col.DisplayFormat.FormatString)) dc.DefaultCellStyle.Format = col.DisplayFormat.FormatString;
                g.Columns.Add(dc);
            }
            g.DataSource = GridControl.DataSource;
            ShowMarks();
        }
        bool hooked;
        void ToggleMark(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!CheckMode || e.ColumnIndex != 0 || e.RowIndex < 0) return;
            var k = Key(GetRow(e.RowIndex));
            if (!marked.Remove(k)) marked.Add(k);
            ShowMarks();
        }
        void ShowMarks()
        {
            var g = Grid;
            if (g == null || !CheckMode || g.Columns.Count == 0) return;
            var rows = Rows;
            for (int i = 0; i < g.Rows.Count && rows != null && i < rows.Count; i++)
                g.Rows[i].Cells[0].Value = marked.Contains(Key(rows[i]));
        }

        public DxCollection<GridColumn> Columns { get; } = new DxCollection<GridColumn>();
        public void BestFitColumns() { Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row is DataRowView v) v.Delete();
            else if (row != null) { Rows.RemoveAt(rowHandle); Bind(); }
        }
        public int FixedLineWidth { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FocusedRowHandle
        {
            get { var r = Grid?.CurrentRow; return r != null ? r.Index : RowCount > 0 ? 0 : InvalidRowHandle; }
            set { var g = Grid; if (g != null && value >= 0 && value < g.Rows.Count) g.CurrentCell = g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible); }
        }
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column.FieldName);
        public object GetRow(int rowHandle) { var rows = Rows; return rows != null && rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null; }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(fieldName) ? v[fieldName] : null;
            return row == null ? null : TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }
        /// <summary>The marked rows (check mode), the selected rows (multiselect) or the focused row.</summary>
        public int[] GetSelectedRows()
        {
            var rows = Rows;
            if (rows == null) return new int[0];
            if (CheckMode) return Enumerable.Range(0, rows.Count).Where(i => marked.Contains(Key(rows[i]))).ToArray();
            var g = Grid;
            if (g != null && g.SelectedRows.Count > 0) return g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            int f = FocusedRowHandle;
            return f >= 0 && f < rows.Count ? new[] { f } : new int[0];
        }
        /// <summary>Marks a row as selected, or unmarks it (the check column in check mode); used by the row-selector helpers.</summary>
        public void SelectRow(int rowHandle) => SetSelected(rowHandle, true);
        public void UnselectRow(int rowHandle) => SetSelected(rowHandle, false);
        private void SetSelected(int rowHandle, bool selected)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (CheckMode) { if (selected) marked.Add(Key(row)); else marked.Remove(Key(row)); ShowMarks(); }
            else if (Grid != null && rowHandle < Grid.Rows.Count) Grid.Rows[rowHandle].Selected = selected;
        }
        public void ClearSelection() { marked.Clear(); ShowMarks(); Grid?.ClearSelection(); }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public void RefreshData() { var keep = marked.ToList(); Bind(); marked.UnionWith(keep); ShowMarks(); }
        public int RowCount => Rows?.Count ?? 0;
    }
    public class GridOptionsBehavior { public bool Editable { get; set; } public bool ReadOnly { get; set; } }
    public class GridOptionsFind { public bool AllowFindPanel { get; set; } public bool ShowFindButton { get; set; } public bool ShowSearchNavButtons { get; set; } }
    public class GridOptionsPrint { public bool AutoWidth { get; set; } }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } public GridMultiSelectMode MultiSelectMode { get; set; } }
    /// <summary>
    /// The group panel, find and print options are only stored in this stub, so no group panel or
    /// find panel ever appears. DevExpress shows the group panel by default.
    /// </summary>
    public class GridOptionsView { public bool ColumnAutoWidth { get; set; } public bool ShowGroupPanel { get; set; } }
    public enum DrawFocusRectStyle { RowFocus }
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }
}
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string Caption { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string FieldName { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }
    public class OptionsColumn { public bool AllowEdit { get; set; } public bool ReadOnly { get; set; } }
}
