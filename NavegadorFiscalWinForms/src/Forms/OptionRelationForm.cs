/*
 * Lets the user pick pages of one section and stores each pick as a sub-option of a given page.
 * GetCandidates turns the section rows passed to the constructor into one grid row per page,
 * leaving out the page itself, its ancestors and its current children. The Load handler wraps the
 * grid view in a GridCheckBoxRowSelector and binds the candidates. The Guardar button reads
 * NUM_DOC from each selected row and hands the ids to Relacionar, which calls Save once per id.
 * Guardar relies on the selector that Load creates.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NASA.CONSOFT.WinForms;
using NASA.CONSOFT.WinForms.Common;
using NavegacionFiscalCore.BusinessLayer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms
{
    /// <summary>
    /// Relaciona sub-opciones con una página (AdminPageForm, Agregar relación): lista las páginas
    /// de la misma sección que aún no cuelgan de ella y guarda en URLRelacionNavegador las que se
    /// marcan. Quitar una relación es "Eliminar relación" en AdminPageForm.
    /// </summary>
    public class OptionRelationForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Section rows, possibly several per page. Each row carries NUM_DOC for the page and
        /// IDURLPADRE for one parent. A null array becomes empty, so GetCandidates then yields an
        /// empty table.
        /// </summary>
        private readonly DataRow[] _SectionRows;
        /// <summary>
        /// The page that picked pages are hung under; Relacionar passes it to Save as the second
        /// argument.
        /// </summary>
        private readonly int _Idurl;
        private GridCheckBoxRowSelector _Selector;

        public OptionRelationForm(DataRow[] sectionRows, int idurl)
        {
            _SectionRows = sectionRows ?? new DataRow[0];
            _Idurl = idurl;
            InitializeComponent();
        }

        /// <summary>
        /// One row per page (the section rows repeat a page once per parent), leaving out the page
        /// itself, its ancestors (a loop would break the tree) and its present sub-options.
        /// </summary>
        internal DataTable GetCandidates()
        {
            // Maps each page id to the list of all its parent ids. Convert.ToInt32 throws if
            // either column holds DBNull.
            var parents = _SectionRows.GroupBy(r => Convert.ToInt32(r["NUM_DOC"]))
                .ToDictionary(g => g.Key, g => g.Select(r => Convert.ToInt32(r["IDURLPADRE"])).ToList());
            var excluded = new HashSet<int> { _Idurl };
            // Walks upward depth-first from the page. excluded.Add returns false for an id already
            // seen, so each parent is pushed at most once and a cycle in the data cannot loop
            // forever. Ids of 0 or less stop the walk. Example: 7 has parent 3, 3 has parent 1,
            // and 1 has parent 0, which leaves excluded = {7, 3, 1}.
            var pending = new Stack<int>(new[] { _Idurl });
            while (pending.Count > 0)
                if (parents.TryGetValue(pending.Pop(), out var ps))
                    foreach (int p in ps) if (p > 0 && excluded.Add(p)) pending.Push(p);
            // Only direct children are excluded: a page that already lists _Idurl among its
            // parents.
            foreach (var kv in parents) if (kv.Value.Contains(_Idurl)) excluded.Add(kv.Key);

            DataTable dt = new DataTable();
            dt.Columns.Add("NUM_DOC", typeof(int));
            dt.Columns.Add("Nombre", typeof(string));
            dt.Columns.Add("URLPrincipal", typeof(string));
            foreach (DataRow r in _SectionRows)
            {
                int id = Convert.ToInt32(r["NUM_DOC"]);
                // Add also removes duplicates. The first row of a page adds its id, so later rows
                // for the same page return false and are skipped, as are the excluded ids.
                if (excluded.Add(id))
                    dt.Rows.Add(id, r["Nombre"], r.Table.Columns.Contains("URLPrincipal") ? r["URLPrincipal"] : null);
            }
            return dt;
        }

        /// <summary>Stores each picked page as a sub-option of the page; returns how many.</summary>
        internal int Relacionar(IEnumerable<int> idsHijo)
        {
            CLS_URLRelacionNavegador_BAL bal = new CLS_URLRelacionNavegador_BAL();
            int n = 0;
            // Each id is saved in its own call. An exception partway leaves the earlier calls made
            // and propagates to the caller without a count.
            foreach (int id in idsHijo) { bal.Save(id, _Idurl); n++; }
            return n;
        }

        private void OptionRelationForm_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = Name;
                // The selector wraps the view before the candidates are bound.
                _Selector = new GridCheckBoxRowSelector(OpcionesgridView);
                OpcionesgridControl.DataSource = GetCandidates();
            }
            catch (Exception ex)
            {
                MessageBox.Show("OptionRelationForm_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void GuardarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With nothing selected the user is warned and the form stays open.
                if (_Selector.SelectedCount == 0)
                {
                    MessageBox.Show("Debe seleccionar un registro", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                var ids = new List<int>();
                for (int i = 0; i < _Selector.SelectedCount; i++)
                    ids.Add(Convert.ToInt32(((DataRowView)_Selector.GetSelectedRow(i))["NUM_DOC"]));
                Relacionar(ids);
                // OK is set only after every Save call returned; on an exception the form stays
                // open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("GuardarbarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region Diseñador
        private BarButtonItem GuardarbarButtonItem, CancelarbarButtonItem;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private GridControl OpcionesgridControl;
        private GridView OpcionesgridView;

        private void InitializeComponent()
        {
            GuardarbarButtonItem = new BarButtonItem { Caption = "Guardar", Id = 1, Name = "GuardarbarButtonItem", RibbonStyle = RibbonItemStyles.All };
            CancelarbarButtonItem = new BarButtonItem { Caption = "Cancelar", Id = 2, Name = "CancelarbarButtonItem", RibbonStyle = RibbonItemStyles.All };
            GuardarbarButtonItem.ItemClick += GuardarbarButtonItem_ItemClick;
            CancelarbarButtonItem.ItemClick += (s, e) => Close();
            ribbonPageGroup1 = new RibbonPageGroup { Name = "ribbonPageGroup1", Text = "Opciones" };
            ribbonPageGroup1.ItemLinks.Add(GuardarbarButtonItem);
            ribbonPageGroup1.ItemLinks.Add(CancelarbarButtonItem);
            ribbonPage1 = new RibbonPage { Name = "ribbonPage1", Text = "Herramientas" };
            ribbonPage1.Groups.Add(ribbonPageGroup1);
            RibbonControl.Items.AddRange(new BarItem[] { GuardarbarButtonItem, CancelarbarButtonItem });
            RibbonControl.Pages.Add(ribbonPage1);

            OpcionesgridControl = new GridControl { Name = "OpcionesgridControl", Dock = DockStyle.Fill };
            OpcionesgridView = new GridView { Name = "OpcionesgridView", GridControl = OpcionesgridControl };
            OpcionesgridView.Columns.AddRange(new[] {
                new GridColumn { Caption = "Página", FieldName = "Nombre", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "URL principal", FieldName = "URLPrincipal", Visible = true, VisibleIndex = 1 } });
            OpcionesgridView.OptionsBehavior.Editable = false;
            OpcionesgridControl.MainView = OpcionesgridView;
            ClientPanel.Controls.Add(OpcionesgridControl);

            ClientSize = new Size(600, 450);
            StartPosition = FormStartPosition.CenterParent;
            Name = "OptionRelationForm";
            Text = "Relacionar opciones";
            Load += OptionRelationForm_Load;
        }
        #endregion
    }
}
