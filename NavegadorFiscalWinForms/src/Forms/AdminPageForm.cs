/*
 * Administers the browser's URL catalog: each tab holds a checkable tree of URL rows for one
 * section, and LoadURL fills all of them from one table fetched through CLS_URLNavegador_BAL and
 * split by its Seccion column. Every handler follows one pattern: it returns at once if
 * bEnableEvents is off, clears it, shows a wait cursor, does its work, and restores both in
 * finally. GetTreelist maps the selected tab's Tag to its tree list and records the tag in _Tag.
 * ValidatesAndGetsSelected then reads NUM_DOC and CLAVE from the checked node into _Idurl and
 * _Clave, which the add and edit handlers pass to the xNFC220010 dialog. Add and edit reload with
 * LoadURL when their dialog returns OK, and the delete and relation actions reload after their
 * work.
 */
using DevExpress.Tutorials;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NASA.CONSOFT.WinForms;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalWinForms.Forms.Configuración;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms
{
    public partial class AdminPageForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Business object used by EliminaURL for deletions; it is created in AdminPageForm_Load,
        /// so the handlers that use it depend on Load having run.
        /// </summary>
        private CLS_URLNavegador_BAL _URLBAL;
        private CLS_URLNavegador_Info _URLInfo;
        /// <summary>
        /// Used by EliminarRelacion to remove a parent-child link; also created in
        /// AdminPageForm_Load.
        /// </summary>
        private CLS_URLRelacionNavegador_BAL _URLRelacionNavegador_BAL;

        public int IdURL { get; set; }

        /// <summary>
        /// Set by the add and edit handlers before ValidatesAndGetsSelected, which picks its
        /// selection rules from this value.
        /// </summary>
        private CLS_Enums_Info.Accion TipoAccion;
        /// <summary>
        /// Shared selection state: _Tag is written by GetTreelist from the current tab, and _Idurl
        /// and _Clave come from the NUM_DOC and CLAVE columns of the checked row; the add and edit
        /// handlers pass all three to xNFC220010.
        /// </summary>
        private int _Tag;
        private int _Idurl;
        private int _Clave;
        bool _Principal;
        int _IdURLpadre;
        string _Nombre;
        string _Seccion;
        /// <summary>
        /// Rows from the last LoadURL, split by section; Relation hands the current tab's array to
        /// OptionRelationForm through drOptions.
        /// </summary>
        private DataRow[] drSAT;
        private DataRow[] drIMSS;
        private DataRow[] drINFONAVIT;
        private DataRow[] drCOFEPRIS;
        private DataRow[] drVUCEM;
        private DataRow[] drFUNCIONPUBLICA;
        private DataRow[] drSIPREDI;
        private DataRow[] drPROCURA;
        private DataRow[] drSISCON;
        private DataRow[] drPEMEX;
        private DataRow[] drOptions;

        public AdminPageForm()
        {
            InitializeComponent();
        }

        private void AdminPageForm_Load(object sender, EventArgs e)
        {
            // bEnableEvents, from the base form, is cleared while a handler runs, so an event
            // raised during the work returns here at once; finally restores it even after an
            // error.
            if (!bEnableEvents) return;

            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                FormNameBarStaticItem.Caption = Name;

                // Both must exist before any delete handler runs, since EliminaURL and
                // EliminarRelacion call them without a null check.
                _URLBAL = new CLS_URLNavegador_BAL();
                _URLRelacionNavegador_BAL = new CLS_URLRelacionNavegador_BAL();

                LoadURL();
            }
            catch (Exception ex)
            {
                MessageBox.Show("xNFC200010_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void AdminPageForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void barButtonItemNuevaPagina_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;

            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;

                // Reset so that with no row checked the dialog gets 0; if one row is checked,
                // ValidatesAndGetsSelected overwrites it with that row's NUM_DOC.
                _Idurl = 0;
                TipoAccion = CLS_Enums_Info.Accion.Agregar;

                // GetTreelist also stores the tab's tag in _Tag, which the constructor call below
                // reads; for Agregar, zero or one checked row is accepted.
                if (!ValidatesAndGetsSelected(GetTreelist())) return;

                xNFC220010 _xNFC220010 = new xNFC220010(TipoAccion, _Tag, _Clave, _Idurl, GetTreelist());

                // Only an OK result reloads the trees; cancelling leaves the current data and
                // checks in place.
                if (_xNFC220010.ShowDialog() == DialogResult.OK)
                {
                    LoadURL();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("simpleButtonAgregar_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void barButtonItemEditarPagina_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;

            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;

                // Modificar requires exactly one checked row, so _Idurl and _Clave always come
                // from that row before the dialog opens.
                _Idurl = 0;
                TipoAccion = CLS_Enums_Info.Accion.Modificar;

                if (!ValidatesAndGetsSelected(GetTreelist())) return;

                xNFC220010 _xNFC220010 = new xNFC220010(TipoAccion, _Tag, _Clave, _Idurl, GetTreelist());

                if (_xNFC220010.ShowDialog() == DialogResult.OK)
                {
                    LoadURL();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("simpleButtonModificar_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void barButtonItemEliminarPagina_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;

            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;

                TreeList treeListPaginas = GetTreelist();
                // Counts checked boxes, not highlighted rows: the tree lists show check boxes, and
                // GetAllCheckedNodes reads those.
                if (treeListPaginas.GetAllCheckedNodes().Count() == 0)
                {
                    MessageBox.Show("Debe seleccionar una opción", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Any answer but Yes returns before EliminaURL, leaving the data untouched.
                if (MessageBox.Show("¿Desea eliminar los registros seleccionados?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // EliminaURL deletes each checked row by its NUM_DOC; LoadURL follows so the
                // deleted rows disappear from every tab.
                EliminaURL(treeListPaginas);
                LoadURL();

                MessageBox.Show("Registros eliminados correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("simpleButtonEliminar_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void simpleButtonEliminarRelacion_Click(object sender, EventArgs e)
        {
            if (!bEnableEvents) return;

            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                TreeList treeListRelacion = GetTreelist();
                // Unlike the page delete, this checks for a null tree list, which GetTreelist
                // returns when the tab's tag matches no section.
                if (treeListRelacion == null || treeListRelacion.GetAllCheckedNodes().Count() == 0)
                {
                    MessageBox.Show("Debe seleccionar una opción", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("¿Desea eliminar los registros seleccionados?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // Removes the link between each checked row and its parent (IDURLPADRE) rather
                // than the row itself.
                EliminarRelacion(treeListRelacion);
                LoadURL();

                MessageBox.Show("Relacion eliminado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {

                // The exception goes to the caller; the finally block still restores bEnableEvents
                // and the cursor.
                throw;
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void simpleButtonAgregarRelacion_Click(object sender, EventArgs e)
        {
            if (!bEnableEvents) return;

            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;

                // Relation shows its own validation messages and catches its own exceptions,
                // writing them to the console, so this catch only sees errors raised outside it.
                Relation();
            }
            catch (Exception ex)
            {
                MessageBox.Show("simpleButtonRelacionar_Click: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        public void LoadURL()
        {
            try
            {
                // A new business object is used on each reload, apart from _URLBAL; the returned
                // DataTable holds the rows of all sections.
                CLS_URLNavegador_BAL bal = new CLS_URLNavegador_BAL();
                var Data = bal.GetUrlNavegadorWitRelation();

                // Each filter uses the enum member's name as the Seccion value; for example,
                // TypeBrowser.SAT interpolates to Seccion='SAT'. The COMPRANET rows go to the
                // PROCURA tab.
                drSAT = Data.Select($"Seccion='{CLS_Enums_Info.TypeBrowser.SAT}'");
                drIMSS = Data.Select($"Seccion='{CLS_Enums_Info.TypeBrowser.IMSS}'");
                drINFONAVIT = Data.Select($"Seccion='{CLS_Enums_Info.TypeBrowser.INFONAVIT}'");
                drCOFEPRIS = Data.Select($"Seccion='{CLS_Enums_Info.TypeBrowser.COFEPRIS}'");
                drVUCEM = Data.Select($"Seccion='{CLS_Enums_Info.TypeBrowser.VUCEM}'");
                drFUNCIONPUBLICA = Data.Select($"Seccion='{CLS_Enums_Info.TypeBrowser.FUNCIONPUBLICA}'");
                drSIPREDI = Data.Select($"Seccion='{CLS_Enums_Info.TypeBrowser.SIPREDI}'");
                drPROCURA = Data.Select($"Seccion='{CLS_Enums_Info.TypeBrowser.COMPRANET}'");
                drSISCON = Data.Select($"Seccion='{CLS_Enums_Info.TypeBrowser.SISCON}'");
                drPEMEX = Data.Select($"Seccion='{CLS_Enums_Info.TypeBrowser.PEMEX}'");

                // Binding a fresh table rebuilds the tree from its CLAVE and IDPADRE columns,
                // which the designer sets as the key and parent fields; ClearSelection then drops
                // any highlighted rows.
                this.SATtreeList.DataSource = ToDataTable(drSAT, Data);
                this.SATtreeList.ClearSelection();

                this.IMSStreeList.DataSource = ToDataTable(drIMSS, Data);
                this.IMSStreeList.ClearSelection();

                this.INFONAVITtreeList.DataSource = ToDataTable(drINFONAVIT, Data);
                this.INFONAVITtreeList.ClearSelection();

                this.COFEPRIStreeList.DataSource = ToDataTable(drCOFEPRIS, Data);
                this.COFEPRIStreeList.ClearSelection();

                this.VUCEMtreeList.DataSource = ToDataTable(drVUCEM, Data);
                this.VUCEMtreeList.ClearSelection();

                this.FUNCIONPUBLICAtreeList.DataSource = ToDataTable(drFUNCIONPUBLICA, Data);
                this.FUNCIONPUBLICAtreeList.ClearSelection();

                this.SIPREDItreeList.DataSource = ToDataTable(drSIPREDI, Data);
                this.SIPREDItreeList.ClearSelection();

                this.PROCURAtreeList.DataSource = ToDataTable(drPROCURA, Data);
                this.PROCURAtreeList.ClearSelection();

                this.SISCONtreeList.DataSource = ToDataTable(drSISCON, Data);
                this.SISCONtreeList.ClearSelection();

                this.PEMEXtreeList.DataSource = ToDataTable(drPEMEX, Data);
                this.PEMEXtreeList.ClearSelection();

            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception, prefixed with the method
                // name; callers such as AdminPageForm_Load show it in a message box.
                throw new Exception("LoadURL: " + ex.Message);
            }
        }

        /// <summary>
        /// CopyToDataTable throws on an empty sequence, so an empty section gets source.Clone()
        /// instead: the same columns with no rows, so the tree's key and parent fields still
        /// resolve. For example, three SAT rows give a three-row copy, while zero PEMEX rows give
        /// an empty table with the full schema.
        /// </summary>
        private static DataTable ToDataTable(DataRow[] rows, DataTable source)
        {
            return rows.Length > 0 ? rows.CopyToDataTable() : source.Clone();
        }

        private void EliminaURL(DevExpress.XtraTreeList.TreeList TreeList)
        {
            try
            {
                // Repeats the caller's check, so the method is also guarded when called on its
                // own.
                if (TreeList.GetAllCheckedNodes().Count() == 0)
                {
                    MessageBox.Show("Debe seleccionar una opción", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                foreach (var listaNodo in TreeList.GetAllCheckedNodes())
                {
                    // The node Id maps back to the bound DataRow. NUM_DOC is sent to
                    // DeleteURLWitRelation one row at a time, so a failure midway leaves the
                    // earlier calls already made.
                    DataRow dr = TreeList.GetDataRow(listaNodo.Id);

                    _Idurl = Convert.ToInt32(dr["NUM_DOC"]);

                    _URLBAL.DeleteURLWitRelation(_Idurl);

                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void Relation()
        {
            try
            {
                var TabSecction = tabPane.SelectedPage;
                // Uses the same tag parsing as GetTreelist: a blank Tag becomes 0, otherwise the
                // string is converted to int and cast to CatalogoURL. A value that matches no case
                // leaves treeList null, and the method does nothing.
                CLS_Enums_Info.CatalogoURL _Value = string.IsNullOrWhiteSpace(TabSecction.Tag.ToString()) ? 0 : (CLS_Enums_Info.CatalogoURL)Convert.ToInt32(TabSecction.Tag.ToString());

                TreeList treeList = null;
                switch (_Value)
                {
                    case CLS_Enums_Info.CatalogoURL.SAT:
                        drOptions = drSAT;
                        treeList = SATtreeList;
                        break;
                    case CLS_Enums_Info.CatalogoURL.IMSS:
                        drOptions = drIMSS;
                        treeList = IMSStreeList;
                        break;
                    case CLS_Enums_Info.CatalogoURL.INFONAVIT:
                        drOptions = drINFONAVIT;
                        treeList = INFONAVITtreeList;
                        break;
                    case CLS_Enums_Info.CatalogoURL.COFEPRIS:
                        drOptions = drCOFEPRIS;
                        treeList = COFEPRIStreeList;
                        break;
                    case CLS_Enums_Info.CatalogoURL.VUCEM:
                        drOptions = drVUCEM;
                        treeList = VUCEMtreeList;
                        break;
                    case CLS_Enums_Info.CatalogoURL.FUNCIONPUBLICA:
                        drOptions = drFUNCIONPUBLICA;
                        treeList = FUNCIONPUBLICAtreeList;
                        break;
                    case CLS_Enums_Info.CatalogoURL.SIPREDI:
                        drOptions = drSIPREDI;
                        treeList = SIPREDItreeList;
                        break;
                    case CLS_Enums_Info.CatalogoURL.COMPRANET:
                        drOptions = drPROCURA;
                        treeList = PROCURAtreeList;
                        break;
                    case CLS_Enums_Info.CatalogoURL.SISCON:
                        drOptions = drSISCON;
                        treeList = SISCONtreeList;
                        break;
                    case CLS_Enums_Info.CatalogoURL.PEMEX:
                        drOptions = drPEMEX;
                        treeList = PEMEXtreeList;
                        break;
                    default:
                        break;
                }

                if (treeList != null)
                {
                    // Exactly one checked row is required: zero rows, or more than one, shows a
                    // message and returns without opening the form.
                    List<TreeListNode> NodoLista = treeList.GetAllCheckedNodes();
                    int c = NodoLista.Count();

                    if (c == 0)
                    {
                        MessageBox.Show("Debe seleccionar un registro", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (c > 1)
                    {
                        MessageBox.Show("Solo se puede seleccionar una URL ala vez", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    DataRow dr = treeList.GetDataRow(NodoLista[0].Id);
                    _Idurl = Convert.ToInt32(dr["NUM_DOC"]);

                    // OptionRelationForm receives every row of the current section plus the chosen
                    // NUM_DOC; the trees reload afterwards whatever the dialog returns.
                    OptionRelationForm optionRelationForm = new OptionRelationForm(drOptions, _Idurl);
                    optionRelationForm.ShowDialog();

                    LoadURL() ;
                }
            }
            catch (Exception ex)
            {

                // Errors stop here and are only written to the console, so the user sees no
                // message.
                Console.WriteLine(ex.Message);
            }
        }

        private void EliminarRelacion(DevExpress.XtraTreeList.TreeList TreeList)
        {
            try
            {
                // Returns quietly on null or on no checked rows; the button handler has already
                // checked both and shown a message.
                if (TreeList == null) return;

                if (TreeList.GetAllCheckedNodes().Count() == 0) return;

                foreach (var listaNodo in TreeList.GetAllCheckedNodes())
                {
                    DataRow dr = TreeList.GetDataRow(listaNodo.Id);

                    _Idurl = Convert.ToInt32(dr["NUM_DOC"]);
                    // This row's NUM_DOC and IDURLPADRE are passed together to DeleteWithIdurl, so
                    // each call targets the link shown in that row.
                    int IdurlPadre = Convert.ToInt32(dr["IDURLPADRE"]);

                    _URLRelacionNavegador_BAL.DeleteWithIdurl(_Idurl, IdurlPadre);
                }
            }
            catch (Exception)
            {

                throw;
            }

        }

        TreeList GetTreelist()
        {
            var TabSecction = tabPane.SelectedPage;
            // Side effect: _Tag keeps the parsed tag for the add and edit dialogs. Tags are
            // strings set in the designer, such as the SAT tab's "0" and the PEMEX tab's "10"; a
            // blank tag counts as 0.
            _Tag = string.IsNullOrWhiteSpace(TabSecction.Tag.ToString()) ? 0 : Convert.ToInt32(TabSecction.Tag.ToString());

            // The tab order in the pane plays no part; only the Tag value chooses the tree list,
            // and a value that matches no case returns null.
            switch ((CLS_Enums_Info.CatalogoURL)_Tag)
            {
                case CLS_Enums_Info.CatalogoURL.SAT:
                    return SATtreeList;
                case  CLS_Enums_Info.CatalogoURL.IMSS:
                    return IMSStreeList;
                case CLS_Enums_Info.CatalogoURL.INFONAVIT:
                    return INFONAVITtreeList;
                case CLS_Enums_Info.CatalogoURL.COFEPRIS:
                    return COFEPRIStreeList;
                case CLS_Enums_Info.CatalogoURL.VUCEM:
                    return VUCEMtreeList;
                case CLS_Enums_Info.CatalogoURL.FUNCIONPUBLICA:
                    return FUNCIONPUBLICAtreeList;
                case CLS_Enums_Info.CatalogoURL.SIPREDI:
                    return SIPREDItreeList;
                case CLS_Enums_Info.CatalogoURL.COMPRANET:
                    return PROCURAtreeList;
                case CLS_Enums_Info.CatalogoURL.SISCON:
                    return SISCONtreeList;
                case CLS_Enums_Info.CatalogoURL.PEMEX:
                    return PEMEXtreeList;
                default:
                    return null;
            }
        }

        bool ValidatesAndGetsSelected(DevExpress.XtraTreeList.TreeList TreeList)
        {
            try
            {
                List<TreeListNode> NodoLista = TreeList.GetAllCheckedNodes();
                int c = NodoLista.Count();
                // Agregar accepts zero or one checked row and Modificar exactly one; any other
                // action returns false without a message.
                switch (TipoAccion)
                {
                    case CLS_Enums_Info.Accion.Agregar:
                        if (c > 1)
                        {
                            MessageBox.Show("Solo se puede Agregar una URL a la vez.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                        break;
                    case CLS_Enums_Info.Accion.Modificar:
                        if (c == 0)
                        {
                            MessageBox.Show("Debe seleccionar una opción", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }

                        if (c > 1)
                        {
                            MessageBox.Show("Solo se puede Modificar una URL a la vez.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                        break;
                    default:
                        return false;
                }

                // Reached only when the count is valid. With a checked row, its NUM_DOC and CLAVE
                // fill _Idurl and _Clave; with none, both are left unchanged.
                if (NodoLista.Count > 0)
                {
                    DataRow dr = TreeList.GetDataRow(NodoLista[0].Id);

                    _Idurl = Convert.ToInt32(dr["NUM_DOC"]);
                    _Clave = Convert.ToInt32(dr["CLAVE"]);
                }

                return true;
            }
            catch (Exception)
            {

                throw;
            }


        }


    }
}
