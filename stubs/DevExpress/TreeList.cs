// Stand-in for DevExpress XtraTreeList: nodes built from DataSource with KeyFieldName and
// ParentFieldName, shown in a TreeView with check boxes: see README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>Node Id is the row's position in the source; a node whose parent key is not found is a root.
    /// Node state lives in the nodes themselves, so it can be read from any thread.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        readonly List<TreeListNode> all = new List<TreeListNode>();
        IList rows;
        object dataSource;
        internal bool Syncing;
        public TreeList()
        {
            Controls.Add(tree);
            tree.AfterCheck += (s, e) =>
            {
                if (Syncing || e.Action == TreeViewAction.Unknown || !(e.Node.Tag is TreeListNode n)) return;
                var before = n.CheckState;
                // The check always flips after this event in this stub. In DevExpress, the handler
                // can cancel it through the event arguments.
                BeforeCheckNode?.Invoke(this, new CheckNodeEventArgs(n));
                n.CheckState = before == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            };
            tree.AfterSelect += (s, e) => FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs());
        }
        void Build()
        {
            all.Clear();
            tree.BeginUpdate();
            tree.Nodes.Clear();
            tree.CheckBoxes = OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check || !string.IsNullOrEmpty(CheckBoxFieldName);
            var ds = dataSource;
            rows = ds is DataTable t ? t.DefaultView : ds is IListSource s ? s.GetList() : ds as IList;
            if (rows != null)
            {
                var shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.FieldName).ToList();
                if (shown.Count == 0 && !string.IsNullOrEmpty(KeyFieldName)) shown.Add(KeyFieldName);
                var byKey = new Dictionary<string, TreeListNode>();
                for (int i = 0; i < rows.Count; i++)
                {
                    // A node shows its visible columns' values joined into one label. A DevExpress
                    // tree list draws them in separate columns.
                    var n = new TreeListNode(this, i, new TreeNode(string.Join("  |  ", shown.Select(f => Value(i, f)))));
                    n.View.Tag = n;
                    all.Add(n);
                    var key = Value(i, KeyFieldName)?.ToString();
                    if (key != null && !byKey.ContainsKey(key)) byKey[key] = n;
                    var check = string.IsNullOrEmpty(CheckBoxFieldName) ? null : Value(i, CheckBoxFieldName);
                    n.State = check != null && check != DBNull.Value && Convert.ToBoolean(check) ? CheckState.Checked : CheckState.Unchecked;
                }
                foreach (var n in all)
                {
                    var parentKey = Value(n.Id, ParentFieldName)?.ToString();
                    TreeListNode p;
                    if (parentKey != null && byKey.TryGetValue(parentKey, out p) && p != n && !IsBelow(p, n)) { n.Parent = p; p.Nodes.Add(n); }
                }
                Syncing = true;
                foreach (var n in all)
                {
                    (n.Parent == null ? tree.Nodes : n.Parent.View.Nodes).Add(n.View);
                    n.View.Checked = n.State == CheckState.Checked;
                }
                Syncing = false;
            }
            tree.EndUpdate();
        }
        static bool IsBelow(TreeListNode a, TreeListNode b) { for (var p = a.Parent; p != null; p = p.Parent) if (p == b) return true; return false; }
        object Value(int i, string field)
        {
            if (string.IsNullOrEmpty(field)) return null;
            var row = rows[i];
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(field) ? v[field] : null;
            return TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
        }
        /// <summary>Writes a node's check state back to the CheckBoxFieldName column, as a bound tree does.</summary>
        internal void StoreCheck(TreeListNode n)
        {
            if (string.IsNullOrEmpty(CheckBoxFieldName) || !(rows?[n.Id] is DataRowView v) || !v.Row.Table.Columns.Contains(CheckBoxFieldName)) return;
            try { v.Row[CheckBoxFieldName] = n.State == CheckState.Checked; } catch (ArgumentException) { }
        }
        public event CheckNodeEventHandler BeforeCheckNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public string CheckBoxFieldName { get; set; }
        public void ClearSelection() { tree.SelectedNode = null; }
        public DxCollection<TreeListColumn> Columns { get; } = new DxCollection<TreeListColumn>();
        public object DataSource { get => dataSource; set { dataSource = value; Build(); } }
        public void ExpandAll() { tree.ExpandAll(); }
        public List<TreeListNode> GetAllCheckedNodes() => all.Where(n => n.Checked).ToList();
        public DataRow GetDataRow(int nodeId) => rows != null && nodeId >= 0 && nodeId < rows.Count ? (rows[nodeId] as DataRowView)?.Row : null;
        public List<TreeListNode> GetNodeList() => all.ToList();
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public object MenuManager { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public DxCollection<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new DxCollection<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public void BeginInit() { }
        public void EndInit() { }
    }
    /// <summary>
    /// Editable is only stored here, and nodes can never be edited in this stub, unlike
    /// DevExpress's TreeList, which is editable by default.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } public bool PopulateServiceColumns { get; set; } }
    /// <summary>
    /// MultiSelect is only stored here, and the TreeView always selects a single node. DevExpress
    /// lets several nodes be selected when it is set.
    /// </summary>
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } }
    public class TreeListOptionsView { public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; } }
    public enum DefaultNodeCheckBoxStyle { Default, Check }
    public class CheckNodeEventArgs : EventArgs { internal CheckNodeEventArgs(TreeListNode node) { Node = node; } public TreeListNode Node { get; } }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    /// <summary>
    /// These arguments carry no nodes in this stub, while DevExpress passes the newly focused node
    /// and the old one.
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs { }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
}
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public string Caption { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public string FieldName { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public TreeListOptionsColumnEditForm OptionsEditForm { get; } = new TreeListOptionsColumnEditForm();
        /// <summary>
        /// SortOrder, MinWidth and MaxWidth are only stored here, so nodes keep the source order.
        /// DevExpress sorts by a column whose SortOrder is set.
        /// </summary>
        public SortOrder SortOrder { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }
    public class TreeListOptionsColumnEditForm { public DevExpress.Utils.DefaultBoolean Visible { get; set; } }
}
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly DevExpress.XtraTreeList.TreeList owner;
        internal readonly TreeNode View;
        internal TreeListNode Parent;
        internal CheckState State;
        internal TreeListNode(DevExpress.XtraTreeList.TreeList owner, int id, TreeNode view) { this.owner = owner; Id = id; View = view; }
        /// <summary>Checks this node and every node below it.</summary>
        public void CheckAll() { CheckState = CheckState.Checked; foreach (var n in Nodes) n.CheckAll(); }
        public void UncheckAll() { CheckState = CheckState.Unchecked; foreach (var n in Nodes) n.UncheckAll(); }
        public CheckState CheckState
        {
            get => State;
            set
            {
                State = value;
                owner.StoreCheck(this);
                owner.Syncing = true;
                try { View.Checked = value == CheckState.Checked; } finally { owner.Syncing = false; }
            }
        }
        public bool Checked { get => State == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public int Id { get; }
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
        public TreeListNode ParentNode => Parent;
    }
}
