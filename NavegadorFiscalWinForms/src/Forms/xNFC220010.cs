/*
 * Captures or edits one URL page of a section and stores it through CLS_URLNavegador_BAL. The
 * caller passes the action, the section enum value, a tree key, a page id and its TreeList; the
 * TreeList's bound DataTable is only read to show a parent name. Load fills the fields, from the
 * stored page when modifying. Guardar validates, turns empty optional addresses into "NO APLICA"
 * and saves. When adding with a page id it also stores a relation that makes the new page a child
 * of that page. A successful save closes the form with OK.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using NASA.CONSOFT.WinForms;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms
{
    /// <summary>
    /// Alta o edición de una página del catálogo de URL (AdminPageForm, Nuevo/Editar). Agregar con
    /// una página marcada crea la nueva página como sub-opción de ella (URLRelacionNavegador);
    /// Modificar edita la página marcada y deja sus relaciones como están. Devuelve OK al guardar.
    /// </summary>
    public class xNFC220010 : eBookGeneralRibbonForm
    {
        private readonly CLS_Enums_Info.Accion _Accion;
        /// <summary>
        /// CatalogoURL value, cast back to the enum to get the section name.
        /// </summary>
        private readonly int _Tag;
        /// <summary>
        /// CLAVE of the node in the caller's tree, used only to find its DataRow.
        /// </summary>
        private readonly int _Clave;
        /// <summary>
        /// Page edited when modifying; the parent of the new page when adding.
        /// </summary>
        private readonly int _Idurl;
        private readonly TreeList _TreeList;

        public xNFC220010(CLS_Enums_Info.Accion accion, int tag, int clave, int idurl, TreeList treeList)
        {
            _Accion = accion; _Tag = tag; _Clave = clave; _Idurl = idurl; _TreeList = treeList;
            InitializeComponent();
        }

        /// <summary>Sección de la pestaña: el nombre del CatalogoURL, el mismo que filtra AdminPageForm.</summary>
        private string Seccion => ((CLS_Enums_Info.CatalogoURL)_Tag).ToString();

        private void xNFC220010_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = Name;
                SecciontextEdit.Text = Seccion;
                // The parent shown is the checked node's own parent when editing, the checked node
                // when adding (AdminPageForm leaves the key of an earlier pick when none is checked).
                DataRow dr = _Idurl > 0 ? GetRowByClave(_Clave) : null;
                if (_Accion == CLS_Enums_Info.Accion.Modificar)
                {
                    CLS_URLNavegador_Info info = new CLS_URLNavegador_BAL().GetEntityObject(_Idurl);
                    // A missing page aborts Load through the catch and leaves the fields blank.
                    if (info == null) throw new Exception("No se encontró la página " + _Idurl);
                    NombretextEdit.Text = info.Nombre;
                    URLPrincipaltextEdit.Text = info.URLPrincipal;
                    URLFinaltextEdit.Text = info.URLFinal;
                    URLCIECtextEdit.Text = info.URLCIEC;
                    URLFIELtextEdit.Text = info.URLFIEL;
                    PrincipalcheckEdit.Checked = info.Principal == true;
                    // Two lookups are needed: dr is the edited page's own tree row, and its
                    // IDPADRE is looked up again by CLAVE to get the parent's name. A missing
                    // parent row yields null, which Convert.ToString turns into an empty string.
                    PadretextEdit.Text = dr == null ? "" : Convert.ToString(GetRowByClave(Convert.ToInt32(dr["IDPADRE"]))?["Nombre"]);
                }
                else
                {
                    // Replaces the "Editar página" title set in InitializeComponent, because Load
                    // runs after the constructor.
                    Text = "Agregar página";
                    PadretextEdit.Text = dr == null ? "" : Convert.ToString(dr["Nombre"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("xNFC220010_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private DataRow GetRowByClave(int clave)
        {
            DataTable dt = _TreeList?.DataSource as DataTable;
            // No bound DataTable, or a key of 0 or less, means no row.
            if (dt == null || clave <= 0) return null;
            // The filter is built from an int, so no quoting is needed. If several rows share a
            // CLAVE, the first one wins.
            DataRow[] rows = dt.Select("CLAVE=" + clave);
            return rows.Length > 0 ? rows[0] : null;
        }

        private void GuardarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Guardar())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("GuardarbarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Stores the page. Empty CIEC/FIEL addresses are kept as "NO APLICA", the value the portal
        /// handlers test for.
        /// </summary>
        internal bool Guardar()
        {
            // Only the name and the main URL are required; the other addresses are normalised
            // below.
            if (string.IsNullOrWhiteSpace(NombretextEdit.Text) || string.IsNullOrWhiteSpace(URLPrincipaltextEdit.Text))
            {
                MessageBox.Show("Capture el nombre y la URL principal", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            CLS_URLNavegador_Info info = new CLS_URLNavegador_Info
            {
                Id = _Accion == CLS_Enums_Info.Accion.Modificar ? _Idurl : 0,
                Nombre = NombretextEdit.Text.Trim(),
                URLPrincipal = URLPrincipaltextEdit.Text.Trim(),
                URLFinal = NoAplica(URLFinaltextEdit.Text),
                URLCIEC = NoAplica(URLCIECtextEdit.Text),
                URLFIEL = NoAplica(URLFIELtextEdit.Text),
                Seccion = Seccion,
                Principal = PrincipalcheckEdit.Checked
            };
            // Save returns the stored page's id. A result of 0 or less skips the relation and
            // returns false, which keeps the form open.
            int id = new CLS_URLNavegador_BAL().Save(info);
            // A relation is stored only when adding under a page. The new id goes first as the
            // child and _Idurl second as the parent, the same order OptionRelationForm.Relacionar
            // uses.
            if (id > 0 && _Idurl > 0 && _Accion == CLS_Enums_Info.Accion.Agregar)
                new CLS_URLRelacionNavegador_BAL().Save(id, _Idurl);
            return id > 0;
        }

        /// <summary>
        /// Example: "  " becomes "NO APLICA" and " x " becomes "x". The final URL goes through here
        /// too, although the form prefills only CIEC and FIEL.
        /// </summary>
        private static string NoAplica(string s) => string.IsNullOrWhiteSpace(s) ? "NO APLICA" : s.Trim();

        private void CancelarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cancel tells the caller that nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Diseñador
        private BarButtonItem GuardarbarButtonItem, CancelarbarButtonItem;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        internal TextEdit NombretextEdit, SecciontextEdit, URLPrincipaltextEdit, URLFinaltextEdit, URLCIECtextEdit, URLFIELtextEdit, PadretextEdit;
        internal CheckEdit PrincipalcheckEdit;

        private void InitializeComponent()
        {
            GuardarbarButtonItem = new BarButtonItem { Caption = "Guardar", Id = 1, Name = "GuardarbarButtonItem", RibbonStyle = RibbonItemStyles.All };
            CancelarbarButtonItem = new BarButtonItem { Caption = "Cancelar", Id = 2, Name = "CancelarbarButtonItem", RibbonStyle = RibbonItemStyles.All };
            GuardarbarButtonItem.ItemClick += GuardarbarButtonItem_ItemClick;
            CancelarbarButtonItem.ItemClick += CancelarbarButtonItem_ItemClick;
            ribbonPageGroup1 = new RibbonPageGroup { Name = "ribbonPageGroup1", Text = "Opciones" };
            ribbonPageGroup1.ItemLinks.Add(GuardarbarButtonItem);
            ribbonPageGroup1.ItemLinks.Add(CancelarbarButtonItem);
            ribbonPage1 = new RibbonPage { Name = "ribbonPage1", Text = "Herramientas" };
            ribbonPage1.Groups.Add(ribbonPageGroup1);
            RibbonControl.Items.AddRange(new BarItem[] { GuardarbarButtonItem, CancelarbarButtonItem });
            RibbonControl.Pages.Add(ribbonPage1);

            NombretextEdit = AddText("Nombre:", 0);
            SecciontextEdit = AddText("Sección:", 1);
            SecciontextEdit.Enabled = false;
            URLPrincipaltextEdit = AddText("URL principal:", 2);
            URLFinaltextEdit = AddText("URL final:", 3);
            URLCIECtextEdit = AddText("URL CIEC:", 4);
            URLFIELtextEdit = AddText("URL FIEL:", 5);
            PadretextEdit = AddText("Página padre:", 6);
            PadretextEdit.Enabled = false;
            PrincipalcheckEdit = new CheckEdit { Name = "PrincipalcheckEdit", Location = new Point(110, 12 + 7 * 26), Size = new Size(200, 20) };
            PrincipalcheckEdit.Properties.Caption = "Página principal";
            ClientPanel.Controls.Add(PrincipalcheckEdit);
            if (_Accion == CLS_Enums_Info.Accion.Agregar) { URLCIECtextEdit.Text = URLFIELtextEdit.Text = "NO APLICA"; }

            ClientSize = new Size(560, 400);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "xNFC220010";
            Text = "Editar página";
            Load += xNFC220010_Load;
        }

        /// <summary>
        /// Lays out one label and text box per row, 26 pixels apart. For example, row 6 puts the
        /// box at y = 12 + 6 × 26 = 168. The check box uses row 7 of the same formula.
        /// </summary>
        private TextEdit AddText(string caption, int row)
        {
            ClientPanel.Controls.Add(new LabelControl { Text = caption, Location = new Point(12, 15 + row * 26), Size = new Size(95, 20) });
            TextEdit t = new TextEdit { Location = new Point(110, 12 + row * 26), Size = new Size(430, 20) };
            ClientPanel.Controls.Add(t);
            return t;
        }
        #endregion
    }
}
