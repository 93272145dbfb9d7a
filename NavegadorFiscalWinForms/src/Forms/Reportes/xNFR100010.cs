/*
 * Shows, read-only, which portal pages one user may open and through which source each right
 * comes. The constructor only stores the initials. The Load handler resolves them to a user
 * record, gathers the user's group ids and position, runs one permissions query for all sections
 * and a separate registration-number query, then splits the first result by its Seccion value into
 * eleven tree lists and narrows the second to that user. The handler shares the bEnableEvents flag
 * and the cursor with the base form and resets both in finally. The trees are set up at design
 * time with the key, parent and field names the load relies on.
 */
using DevExpress.Tutorials;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using NASA.CONSOFT.CoreFoundation.ABCP.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.ABCP.EntityObjects;
using NASA.CONSOFT.WinForms;
using NASA.PROCNASA;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using TypeBrowser = NavegacionFiscalCore.EntityObjects.CLS_Enums_Info.TypeBrowser;

namespace NavegadorFiscalWinForms.Forms.Reportes
{
    /// <summary>
    /// This is a read-only permissions report with one tab per portal section. Each tab holds a
    /// tree of pages with check columns for the user, group and position sources and the resulting
    /// Permiso. The INFONAVIT tab adds a second tree of employer registration numbers.
    /// </summary>
    public class xNFR100010 : eBookGeneralRibbonForm
    {
        #region Miembros de Clase
        /// <summary>
        /// Set by the constructor and possibly replaced during Load by the signed-in user's
        /// initials, so after a load it holds the initials of the user whose rights are on screen.
        /// </summary>
        private string _initials;
        /// <summary>
        /// Created first in InitializeComponent, before any other control. The BehaviorManager is
        /// registered in it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors
        /// <summary>
        /// The initials may be empty. They are resolved only when the form loads, not here.
        /// </summary>
        public xNFR100010(String initials)
        {
            // Builds every tab, tree and column and subscribes the Load handler. No data is read
            // here, so all controls exist before the first query runs.
            InitializeComponent();
            _initials = initials;
        }
        #endregion

        #region Events
        /// <summary>
        /// Subscribed at the end of InitializeComponent. Every query and binding of the form
        /// happens here, in the order lookup, groups, queries, per-section binding, then
        /// registration numbers.
        /// </summary>
        private void xNFR100010_Load(object sender, EventArgs e)
        {
            // This guard stops re-entry while loading is under way. The flag is cleared during the
            // load and restored in finally, so a failure cannot leave events disabled or the wait
            // cursor showing.
            if (!bEnableEvents) return;
            try
            {
                // disable events
                this.bEnableEvents = false;
                // The database calls below run synchronously on the UI thread, so the form stays
                // busy until they return. The wait cursor covers that span.
                this.Cursor = Cursors.WaitCursor;
                // The status bar shows the form's Name, which InitializeComponent sets to the
                // class name.
                this.FormNameBarStaticItem.Caption = this.Name;
                                
                // The business-layer objects are created for this one load and dropped when the
                // handler returns. Nothing is cached on the form between loads.
                CLS_PermisosNavegador_BAL PermisosNavegador_BAL = new CLS_PermisosNavegador_BAL();
                CLS_PermisosNavegadorInfonavit_BAL PermisosNavegadorInfonavit_BAL = new CLS_PermisosNavegadorInfonavit_BAL();
                CLS_User User_BAL = new CLS_User();

                // The constructor argument wins. Empty or whitespace-only initials fall back to
                // the signed-in user, so the form can show either another user's rights or one's
                // own.
                if (String.IsNullOrWhiteSpace(_initials))
                    _initials = gUsuario.Iniciales;

                // Every later step depends on this user. If the lookup gives no object, reading Id
                // throws, and the catch below reports it without binding any tree.
                CLS_UserInfo userID = User_BAL.GetUser(_initials);
                // Needs the Id from the lookup just above, so these two calls must stay in this
                // order.
                List<CLS_RelGroupUserInfo> groups = User_BAL.GetGroupsForUser(userID.Id);

                // Only the ids are passed on. A user in no group yields an empty list rather than
                // null.
                List<int> groupIds = new List<int>();
                // Ids are copied in the order returned. Nothing here removes duplicates, so a
                // group listed twice is passed on twice.
                foreach (CLS_RelGroupUserInfo data in groups)
                {
                    groupIds.Add(data.GroupId);
                }

                PermisosNavegador_BAL.GetEntityObject(_initials);
                CLS_UserInfo userId = new CLS_UserInfo();

                // A single result covers every section. Rows come from the user's id, every group
                // id and the position id. The Usuario, Grupo and Puesto check columns show which
                // of the three grants each page, and Permiso shows the resulting right.
                DataTable PermisosURL = PermisosNavegador_BAL.GetPermisosURL(userID.Id, groupIds, userID.PositionId);
                // This query takes no user argument. Filtering by the current user happens after
                // the section trees are bound.
                DataTable PermisosNumRegPatInfonavit = PermisosNavegadorInfonavit_BAL.getPermisosNumRegPatInfonavit();

                // Everything after this point, including the registration numbers, is bound only
                // when the permissions query returns at least one row. A user with no page
                // permissions therefore also sees an empty registration list, even if the second
                // table holds rows for that user.
                if (PermisosURL != null && PermisosURL.Rows.Count > 0)
                {
                    // The filter text is built from the enum member's name, so the Seccion column
                    // must hold those exact names, such as SAT or IMSS. A row whose section
                    // matches none of the eleven members appears on no tab.
                    DataRow[] dataRow = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.SAT));
                    // Same pattern as the SAT filter above. TypeBrowser.IMSS formats to its member
                    // name, giving the expression Seccion='IMSS'. Each of the eleven Select calls
                    // scans the whole result, so every row is tested once per section.
                    DataRow[] dataRow2 = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.IMSS));
                    DataRow[] dataRow3 = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.INFONAVIT));
                    DataRow[] dataRow4 = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.COFEPRIS));
                    DataRow[] dataRow5 = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.VUCEM));
                    DataRow[] dataRow6 = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.FUNCIONPUBLICA));
                    DataRow[] dataRow7 = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.SIPREDI));
                    DataRow[] dataRow8 = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.PROCURA));
                    DataRow[] dataRow9 = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.SISCON));
                    DataRow[] dataRow10 = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.COMPRANET));
                    DataRow[] dataRow11 = PermisosURL.Select(string.Format("Seccion='{0}'", TypeBrowser.PEMEX));


                    // CopyToDataTable throws when given no rows, so every section checks Length
                    // first. A section with no rows keeps the tree's existing data source, which
                    // on first load is nothing.
                    if (dataRow.Length != 0)
                    {
                        // Each tree is built from its key column CLAVE and parent column IDPADRE,
                        // set in InitializeComponent. The copied table must carry both columns, or
                        // the tree cannot build its hierarchy.
                        PSattreeList.DataSource = dataRow.CopyToDataTable();
                        // Expanding every node shows each page under its parent without any user
                        // action.
                        PSattreeList.ExpandAll();
                    }

                    // This block and the nine after it repeat the SAT block, one tree per tab. The
                    // array number follows the order of the Select calls, so dataRow5 holds the
                    // VUCEM rows and goes to the VUCEM tree.
                    if (dataRow2.Length != 0)
                    {
                        PImsstreeList.DataSource = dataRow2.CopyToDataTable();
                        PImsstreeList.ExpandAll();
                    }

                    if (dataRow3.Length != 0)
                    {
                        // Only the upper INFONAVIT tree gets page rows. The registration tree on
                        // the same tab is filled further down, from the other table.
                        PInfonavittreeList.DataSource = dataRow3.CopyToDataTable();
                        PInfonavittreeList.ExpandAll();
                    }

                    if (dataRow4.Length != 0)
                    {
                        PCofepristreeList.DataSource = dataRow4.CopyToDataTable();
                        PCofepristreeList.ExpandAll();
                    }

                    if (dataRow5.Length != 0)
                    {
                        PVUCEMtreeList.DataSource = dataRow5.CopyToDataTable();
                        PVUCEMtreeList.ExpandAll();
                    }

                    if (dataRow6.Length != 0)
                    {
                        // The filter used TypeBrowser.FUNCIONPUBLICA, and the tab caption FUNCIÓN
                        // PUBLICA plays no part in the match. Only the Seccion value in the data
                        // must equal the member name.
                        PFUNCIONPUBLICAtreeList.DataSource = dataRow6.CopyToDataTable();
                        PFUNCIONPUBLICAtreeList.ExpandAll();
                    }

                    if (dataRow7.Length != 0)
                    {
                        PSIPREDItreeList.DataSource = dataRow7.CopyToDataTable();
                        PSIPREDItreeList.ExpandAll();
                    }

                    if (dataRow8.Length != 0)
                    {
                        PPROCURAtreeList.DataSource = dataRow8.CopyToDataTable();
                        PPROCURAtreeList.ExpandAll();
                    }

                    if (dataRow9.Length != 0)
                    {
                        PSISCONtreeList.DataSource = dataRow9.CopyToDataTable();
                        PSISCONtreeList.ExpandAll();
                    }

                    if (dataRow10.Length != 0)
                    {
                        PCOMPRANETtreeList.DataSource = dataRow10.CopyToDataTable();
                        PCOMPRANETtreeList.ExpandAll();
                    }

                    if (dataRow11.Length != 0)
                    {
                        // PEMEX is the last section tab. After it only the registration numbers
                        // remain to be bound.
                        PPEMEXtreeList.DataSource = dataRow11.CopyToDataTable();
                        PPEMEXtreeList.ExpandAll();
                    }

                    // This check sits inside the page-permission branch, so it runs only when
                    // PermisosURL had rows. A null second table is simply skipped, whereas a
                    // missing user record throws earlier.
                    if(PermisosNumRegPatInfonavit != null && PermisosNumRegPatInfonavit.Rows.Count > 0)
                    {
                        // The second table is loaded for all users and narrowed here to the
                        // current user's id. The id is written as a quoted literal, and DataTable
                        // filter expressions convert that literal to the column's type before
                        // comparing.
                        DataRow[] rows = PermisosNumRegPatInfonavit.Select(string.Format("idusuario='{0}'", userID.Id));
                        // Same empty-array guard as the section trees. With no matching rows the
                        // registration tree stays unbound.
                        if (rows.Length != 0)
                            treeListRegistroPatronal.DataSource = rows.CopyToDataTable();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during lookup, query or binding ends here. Trees bound before the
                // failure keep their data, and later ones stay empty. The form itself stays open.
                MessageBox.Show("xNFC100010_Load: " + ex.Message, "Información",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // enable events
                this.bEnableEvents = true;
                // This runs on both paths, so the cursor is always reset after a load attempt.
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        private void PInfonavittreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {

        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, not from a finalizer.
        /// The base form then releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is assigned on the first line of InitializeComponent, which the
            // constructor calls. It is therefore set for any fully constructed form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's Dispose runs on both paths, including a call with disposing false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// All eleven section trees, and the registration tree, share one shape. Each has CLAVE as
        /// key, IDPADRE as parent, Nombre as the visible text column and four 60-pixel check
        /// columns. Editing is turned off, so the check boxes only display values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xNFR100010));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PermisostabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.SATtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.PSattreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn18 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PermisoCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.UsuariotreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GrupotreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PuestotreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.IMSStabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.PImsstreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn19 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit15 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.INFONAVITtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.treeListRegistroPatronal = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn22 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit16 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn23 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn24 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn25 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit17 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn26 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn27 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit18 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit19 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PInfonavittreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn14 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn20 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.COFEPRIStabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.PCofepristreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn15 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn16 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn17 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn21 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.VUCEMTabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PVUCEMtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn28 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit20 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn29 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn30 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn31 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit21 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn32 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn33 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit22 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit23 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.FUNCION_PUBLICATabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PFUNCIONPUBLICAtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn34 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit24 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn35 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn36 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn37 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit25 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn38 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn39 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit26 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit27 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SIPREDITabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PSIPREDItreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn40 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit28 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn41 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn42 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn43 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit29 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn44 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn45 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit30 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit31 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PROCURATabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PPROCURAtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn46 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit32 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn47 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn48 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn49 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit33 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn50 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn51 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit34 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit35 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SISCONTabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PSISCONtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn52 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit36 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn53 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn54 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn55 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit37 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn56 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn57 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit38 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit39 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.COMPRANETTabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PCOMPRANETtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn58 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit40 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn59 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn60 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn61 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit41 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn62 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn63 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit42 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit43 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PEMEXTabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PPEMEXtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn64 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit44 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn65 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn66 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn67 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit45 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn68 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn69 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit46 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit47 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PermisostabPane)).BeginInit();
            this.PermisostabPane.SuspendLayout();
            this.SATtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PSattreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermisoCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.IMSStabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PImsstreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.INFONAVITtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListRegistroPatronal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PInfonavittreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.COFEPRIStabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PCofepristreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.VUCEMTabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PVUCEMtreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit23)).BeginInit();
            this.FUNCION_PUBLICATabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PFUNCIONPUBLICAtreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit27)).BeginInit();
            this.SIPREDITabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PSIPREDItreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit31)).BeginInit();
            this.PROCURATabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PPROCURAtreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit35)).BeginInit();
            this.SISCONTabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PSISCONtreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit39)).BeginInit();
            this.COMPRANETTabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PCOMPRANETtreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit43)).BeginInit();
            this.PEMEXTabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PPEMEXtreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl.Size = new System.Drawing.Size(1023, 49);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Size = new System.Drawing.Size(1023, 582);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PermisostabPane);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1023, 582);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PermisostabPane
            // 
            this.PermisostabPane.Controls.Add(this.SATtabNavigationPage);
            this.PermisostabPane.Controls.Add(this.IMSStabNavigationPage);
            this.PermisostabPane.Controls.Add(this.INFONAVITtabNavigationPage);
            this.PermisostabPane.Controls.Add(this.COFEPRIStabNavigationPage);
            this.PermisostabPane.Controls.Add(this.VUCEMTabNavigationPage);
            this.PermisostabPane.Controls.Add(this.FUNCION_PUBLICATabNavigationPage);
            this.PermisostabPane.Controls.Add(this.SIPREDITabNavigationPage);
            this.PermisostabPane.Controls.Add(this.PROCURATabNavigationPage);
            this.PermisostabPane.Controls.Add(this.SISCONTabNavigationPage);
            this.PermisostabPane.Controls.Add(this.COMPRANETTabNavigationPage);
            this.PermisostabPane.Controls.Add(this.PEMEXTabNavigationPage);
            this.PermisostabPane.Location = new System.Drawing.Point(12, 12);
            this.PermisostabPane.Name = "PermisostabPane";
            this.PermisostabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.SATtabNavigationPage,
            this.IMSStabNavigationPage,
            this.INFONAVITtabNavigationPage,
            this.COFEPRIStabNavigationPage,
            this.VUCEMTabNavigationPage,
            this.FUNCION_PUBLICATabNavigationPage,
            this.SIPREDITabNavigationPage,
            this.PROCURATabNavigationPage,
            this.SISCONTabNavigationPage,
            this.COMPRANETTabNavigationPage,
            this.PEMEXTabNavigationPage});
            this.PermisostabPane.RegularSize = new System.Drawing.Size(999, 513);
            this.PermisostabPane.SelectedPage = this.SATtabNavigationPage;
            this.PermisostabPane.Size = new System.Drawing.Size(999, 513);
            this.PermisostabPane.TabIndex = 13;
            // 
            // SATtabNavigationPage
            // 
            this.SATtabNavigationPage.Caption = "SAT";
            this.SATtabNavigationPage.Controls.Add(this.layoutControl5);
            this.SATtabNavigationPage.Name = "SATtabNavigationPage";
            this.SATtabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.PSattreeList);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(999, 486);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // PSattreeList
            // 
            this.PSattreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn18,
            this.treeListColumn6,
            this.treeListColumn5,
            this.UsuariotreeListColumn,
            this.GrupotreeListColumn,
            this.PuestotreeListColumn});
            this.PSattreeList.KeyFieldName = "CLAVE";
            this.PSattreeList.Location = new System.Drawing.Point(12, 12);
            this.PSattreeList.Name = "PSattreeList";
            this.PSattreeList.OptionsBehavior.Editable = false;
            this.PSattreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PSattreeList.ParentFieldName = "IDPADRE";
            this.PSattreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.PermisoCheckEdit});
            this.PSattreeList.Size = new System.Drawing.Size(975, 462);
            this.PSattreeList.TabIndex = 10;
            // 
            // treeListColumn18
            // 
            this.treeListColumn18.Caption = "Permiso";
            this.treeListColumn18.ColumnEdit = this.PermisoCheckEdit;
            this.treeListColumn18.FieldName = "Permiso";
            this.treeListColumn18.MaxWidth = 60;
            this.treeListColumn18.MinWidth = 60;
            this.treeListColumn18.Name = "treeListColumn18";
            this.treeListColumn18.Visible = true;
            this.treeListColumn18.VisibleIndex = 4;
            this.treeListColumn18.Width = 60;
            // 
            // PermisoCheckEdit
            // 
            this.PermisoCheckEdit.AutoHeight = false;
            this.PermisoCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.PermisoCheckEdit.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("PermisoCheckEdit.ImageOptions.ImageChecked")));
            this.PermisoCheckEdit.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("PermisoCheckEdit.ImageOptions.ImageGrayed")));
            this.PermisoCheckEdit.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("PermisoCheckEdit.ImageOptions.ImageUnchecked")));
            this.PermisoCheckEdit.Name = "PermisoCheckEdit";
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "CLAVE";
            this.treeListColumn6.FieldName = "CLAVE";
            this.treeListColumn6.Name = "treeListColumn6";
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Página";
            this.treeListColumn5.FieldName = "Nombre";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 0;
            this.treeListColumn5.Width = 494;
            // 
            // UsuariotreeListColumn
            // 
            this.UsuariotreeListColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.UsuariotreeListColumn.FieldName = "Usuario";
            this.UsuariotreeListColumn.MaxWidth = 60;
            this.UsuariotreeListColumn.MinWidth = 60;
            this.UsuariotreeListColumn.Name = "UsuariotreeListColumn";
            this.UsuariotreeListColumn.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.UsuariotreeListColumn.Visible = true;
            this.UsuariotreeListColumn.VisibleIndex = 2;
            this.UsuariotreeListColumn.Width = 60;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // GrupotreeListColumn
            // 
            this.GrupotreeListColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.GrupotreeListColumn.FieldName = "Grupo";
            this.GrupotreeListColumn.MaxWidth = 60;
            this.GrupotreeListColumn.MinWidth = 60;
            this.GrupotreeListColumn.Name = "GrupotreeListColumn";
            this.GrupotreeListColumn.Visible = true;
            this.GrupotreeListColumn.VisibleIndex = 3;
            this.GrupotreeListColumn.Width = 60;
            // 
            // PuestotreeListColumn
            // 
            this.PuestotreeListColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.PuestotreeListColumn.FieldName = "Puesto";
            this.PuestotreeListColumn.MaxWidth = 60;
            this.PuestotreeListColumn.MinWidth = 60;
            this.PuestotreeListColumn.Name = "PuestotreeListColumn";
            this.PuestotreeListColumn.Visible = true;
            this.PuestotreeListColumn.VisibleIndex = 1;
            this.PuestotreeListColumn.Width = 60;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit2.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit3.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit3.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(999, 486);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PSattreeList;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(979, 466);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // IMSStabNavigationPage
            // 
            this.IMSStabNavigationPage.Caption = "IMSS";
            this.IMSStabNavigationPage.Controls.Add(this.layoutControl4);
            this.IMSStabNavigationPage.Name = "IMSStabNavigationPage";
            this.IMSStabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.PImsstreeList);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(999, 486);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // PImsstreeList
            // 
            this.PImsstreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn9,
            this.treeListColumn10,
            this.treeListColumn11,
            this.treeListColumn19});
            this.PImsstreeList.KeyFieldName = "CLAVE";
            this.PImsstreeList.Location = new System.Drawing.Point(12, 12);
            this.PImsstreeList.Name = "PImsstreeList";
            this.PImsstreeList.OptionsBehavior.Editable = false;
            this.PImsstreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PImsstreeList.ParentFieldName = "IDPADRE";
            this.PImsstreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit15,
            this.repositoryItemCheckEdit4});
            this.PImsstreeList.Size = new System.Drawing.Size(975, 462);
            this.PImsstreeList.TabIndex = 11;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Permiso";
            this.treeListColumn3.ColumnEdit = this.repositoryItemCheckEdit4;
            this.treeListColumn3.FieldName = "Permiso";
            this.treeListColumn3.MaxWidth = 60;
            this.treeListColumn3.MinWidth = 60;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 4;
            this.treeListColumn3.Width = 60;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit4.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit4.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit4.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit4.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit4.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit4.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "CLAVE";
            this.treeListColumn4.FieldName = "CLAVE";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.Caption = "Página";
            this.treeListColumn9.FieldName = "Nombre";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 0;
            this.treeListColumn9.Width = 494;
            // 
            // treeListColumn10
            // 
            this.treeListColumn10.ColumnEdit = this.repositoryItemCheckEdit13;
            this.treeListColumn10.FieldName = "Usuario";
            this.treeListColumn10.MaxWidth = 60;
            this.treeListColumn10.MinWidth = 60;
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn10.Visible = true;
            this.treeListColumn10.VisibleIndex = 1;
            this.treeListColumn10.Width = 60;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit13.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit13.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit13.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit13.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            // 
            // treeListColumn11
            // 
            this.treeListColumn11.ColumnEdit = this.repositoryItemCheckEdit13;
            this.treeListColumn11.FieldName = "Grupo";
            this.treeListColumn11.MaxWidth = 60;
            this.treeListColumn11.MinWidth = 60;
            this.treeListColumn11.Name = "treeListColumn11";
            this.treeListColumn11.Visible = true;
            this.treeListColumn11.VisibleIndex = 2;
            this.treeListColumn11.Width = 60;
            // 
            // treeListColumn19
            // 
            this.treeListColumn19.ColumnEdit = this.repositoryItemCheckEdit13;
            this.treeListColumn19.FieldName = "Puesto";
            this.treeListColumn19.MaxWidth = 60;
            this.treeListColumn19.MinWidth = 60;
            this.treeListColumn19.Name = "treeListColumn19";
            this.treeListColumn19.Visible = true;
            this.treeListColumn19.VisibleIndex = 3;
            this.treeListColumn19.Width = 60;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit14.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit14.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            // 
            // repositoryItemCheckEdit15
            // 
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit15.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit15.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(999, 486);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.PImsstreeList;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(979, 466);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // INFONAVITtabNavigationPage
            // 
            this.INFONAVITtabNavigationPage.Caption = "INFONAVIT";
            this.INFONAVITtabNavigationPage.Controls.Add(this.layoutControl3);
            this.INFONAVITtabNavigationPage.Name = "INFONAVITtabNavigationPage";
            this.INFONAVITtabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.treeListRegistroPatronal);
            this.layoutControl3.Controls.Add(this.PInfonavittreeList);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-857, 284, 650, 400);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(999, 486);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // treeListRegistroPatronal
            // 
            this.treeListRegistroPatronal.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn22,
            this.treeListColumn23,
            this.treeListColumn24,
            this.treeListColumn25,
            this.treeListColumn26,
            this.treeListColumn27});
            this.treeListRegistroPatronal.KeyFieldName = "CLAVE";
            this.treeListRegistroPatronal.Location = new System.Drawing.Point(12, 356);
            this.treeListRegistroPatronal.Name = "treeListRegistroPatronal";
            this.treeListRegistroPatronal.OptionsBehavior.Editable = false;
            this.treeListRegistroPatronal.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListRegistroPatronal.ParentFieldName = "IDPADRE";
            this.treeListRegistroPatronal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit17,
            this.repositoryItemCheckEdit18,
            this.repositoryItemCheckEdit19,
            this.repositoryItemCheckEdit16});
            this.treeListRegistroPatronal.Size = new System.Drawing.Size(975, 118);
            this.treeListRegistroPatronal.TabIndex = 12;
            // 
            // treeListColumn22
            // 
            this.treeListColumn22.Caption = "Permiso";
            this.treeListColumn22.ColumnEdit = this.repositoryItemCheckEdit16;
            this.treeListColumn22.FieldName = "Permiso";
            this.treeListColumn22.MaxWidth = 60;
            this.treeListColumn22.MinWidth = 60;
            this.treeListColumn22.Name = "treeListColumn22";
            this.treeListColumn22.Visible = true;
            this.treeListColumn22.VisibleIndex = 4;
            this.treeListColumn22.Width = 60;
            // 
            // repositoryItemCheckEdit16
            // 
            this.repositoryItemCheckEdit16.AutoHeight = false;
            this.repositoryItemCheckEdit16.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit16.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit16.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit16.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit16.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit16.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit16.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            // 
            // treeListColumn23
            // 
            this.treeListColumn23.Caption = "CLAVE";
            this.treeListColumn23.FieldName = "CLAVE";
            this.treeListColumn23.Name = "treeListColumn23";
            // 
            // treeListColumn24
            // 
            this.treeListColumn24.Caption = "Número Registro Patronal";
            this.treeListColumn24.FieldName = "Nombre";
            this.treeListColumn24.Name = "treeListColumn24";
            this.treeListColumn24.Visible = true;
            this.treeListColumn24.VisibleIndex = 0;
            this.treeListColumn24.Width = 494;
            // 
            // treeListColumn25
            // 
            this.treeListColumn25.ColumnEdit = this.repositoryItemCheckEdit17;
            this.treeListColumn25.FieldName = "Usuario";
            this.treeListColumn25.MaxWidth = 60;
            this.treeListColumn25.MinWidth = 60;
            this.treeListColumn25.Name = "treeListColumn25";
            this.treeListColumn25.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn25.Visible = true;
            this.treeListColumn25.VisibleIndex = 1;
            this.treeListColumn25.Width = 60;
            // 
            // repositoryItemCheckEdit17
            // 
            this.repositoryItemCheckEdit17.AutoHeight = false;
            this.repositoryItemCheckEdit17.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit17.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit17.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit17.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit17.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
            // 
            // treeListColumn26
            // 
            this.treeListColumn26.ColumnEdit = this.repositoryItemCheckEdit17;
            this.treeListColumn26.FieldName = "Grupo";
            this.treeListColumn26.MaxWidth = 60;
            this.treeListColumn26.MinWidth = 60;
            this.treeListColumn26.Name = "treeListColumn26";
            this.treeListColumn26.Visible = true;
            this.treeListColumn26.VisibleIndex = 2;
            this.treeListColumn26.Width = 60;
            // 
            // treeListColumn27
            // 
            this.treeListColumn27.ColumnEdit = this.repositoryItemCheckEdit17;
            this.treeListColumn27.FieldName = "Puesto";
            this.treeListColumn27.MaxWidth = 60;
            this.treeListColumn27.MinWidth = 60;
            this.treeListColumn27.Name = "treeListColumn27";
            this.treeListColumn27.Visible = true;
            this.treeListColumn27.VisibleIndex = 3;
            this.treeListColumn27.Width = 60;
            // 
            // repositoryItemCheckEdit18
            // 
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit18.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit18.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            // 
            // repositoryItemCheckEdit19
            // 
            this.repositoryItemCheckEdit19.AutoHeight = false;
            this.repositoryItemCheckEdit19.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit19.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit19.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit19.Name = "repositoryItemCheckEdit19";
            // 
            // PInfonavittreeList
            // 
            this.PInfonavittreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn12,
            this.treeListColumn13,
            this.treeListColumn14,
            this.treeListColumn20});
            this.PInfonavittreeList.KeyFieldName = "CLAVE";
            this.PInfonavittreeList.Location = new System.Drawing.Point(12, 12);
            this.PInfonavittreeList.Name = "PInfonavittreeList";
            this.PInfonavittreeList.OptionsBehavior.Editable = false;
            this.PInfonavittreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PInfonavittreeList.ParentFieldName = "IDPADRE";
            this.PInfonavittreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit5});
            this.PInfonavittreeList.Size = new System.Drawing.Size(975, 320);
            this.PInfonavittreeList.TabIndex = 11;
            this.PInfonavittreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.PInfonavittreeList_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Permiso";
            this.treeListColumn1.ColumnEdit = this.repositoryItemCheckEdit5;
            this.treeListColumn1.FieldName = "Permiso";
            this.treeListColumn1.MaxWidth = 60;
            this.treeListColumn1.MinWidth = 60;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 4;
            this.treeListColumn1.Width = 60;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit5.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit5.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit5.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit5.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit5.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit5.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "CLAVE";
            this.treeListColumn2.FieldName = "CLAVE";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // treeListColumn12
            // 
            this.treeListColumn12.Caption = "Página";
            this.treeListColumn12.FieldName = "Nombre";
            this.treeListColumn12.Name = "treeListColumn12";
            this.treeListColumn12.Visible = true;
            this.treeListColumn12.VisibleIndex = 0;
            this.treeListColumn12.Width = 494;
            // 
            // treeListColumn13
            // 
            this.treeListColumn13.ColumnEdit = this.repositoryItemCheckEdit6;
            this.treeListColumn13.FieldName = "Usuario";
            this.treeListColumn13.MaxWidth = 60;
            this.treeListColumn13.MinWidth = 60;
            this.treeListColumn13.Name = "treeListColumn13";
            this.treeListColumn13.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn13.Visible = true;
            this.treeListColumn13.VisibleIndex = 1;
            this.treeListColumn13.Width = 60;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit6.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit6.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit6.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit6.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // treeListColumn14
            // 
            this.treeListColumn14.ColumnEdit = this.repositoryItemCheckEdit6;
            this.treeListColumn14.FieldName = "Grupo";
            this.treeListColumn14.MaxWidth = 60;
            this.treeListColumn14.MinWidth = 60;
            this.treeListColumn14.Name = "treeListColumn14";
            this.treeListColumn14.Visible = true;
            this.treeListColumn14.VisibleIndex = 2;
            this.treeListColumn14.Width = 60;
            // 
            // treeListColumn20
            // 
            this.treeListColumn20.ColumnEdit = this.repositoryItemCheckEdit6;
            this.treeListColumn20.FieldName = "Puesto";
            this.treeListColumn20.MaxWidth = 60;
            this.treeListColumn20.MinWidth = 60;
            this.treeListColumn20.Name = "treeListColumn20";
            this.treeListColumn20.Visible = true;
            this.treeListColumn20.VisibleIndex = 3;
            this.treeListColumn20.Width = 60;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit7.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit7.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit8.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit8.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.emptySpaceItem2});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(999, 486);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.PInfonavittreeList;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(979, 324);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.treeListRegistroPatronal;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 344);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(979, 122);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 324);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(979, 20);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // COFEPRIStabNavigationPage
            // 
            this.COFEPRIStabNavigationPage.Caption = "COFEPRIS";
            this.COFEPRIStabNavigationPage.Controls.Add(this.layoutControl2);
            this.COFEPRIStabNavigationPage.Name = "COFEPRIStabNavigationPage";
            this.COFEPRIStabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.PCofepristreeList);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(999, 486);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // PCofepristreeList
            // 
            this.PCofepristreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn7,
            this.treeListColumn8,
            this.treeListColumn15,
            this.treeListColumn16,
            this.treeListColumn17,
            this.treeListColumn21});
            this.PCofepristreeList.KeyFieldName = "CLAVE";
            this.PCofepristreeList.Location = new System.Drawing.Point(12, 12);
            this.PCofepristreeList.Name = "PCofepristreeList";
            this.PCofepristreeList.OptionsBehavior.Editable = false;
            this.PCofepristreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PCofepristreeList.ParentFieldName = "IDPADRE";
            this.PCofepristreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit9});
            this.PCofepristreeList.Size = new System.Drawing.Size(975, 462);
            this.PCofepristreeList.TabIndex = 11;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "Permiso";
            this.treeListColumn7.ColumnEdit = this.repositoryItemCheckEdit9;
            this.treeListColumn7.FieldName = "Permiso";
            this.treeListColumn7.MaxWidth = 60;
            this.treeListColumn7.MinWidth = 60;
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 4;
            this.treeListColumn7.Width = 60;
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit9.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit9.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit9.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit9.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit9.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit9.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.Caption = "CLAVE";
            this.treeListColumn8.FieldName = "CLAVE";
            this.treeListColumn8.Name = "treeListColumn8";
            // 
            // treeListColumn15
            // 
            this.treeListColumn15.Caption = "Página";
            this.treeListColumn15.FieldName = "Nombre";
            this.treeListColumn15.Name = "treeListColumn15";
            this.treeListColumn15.Visible = true;
            this.treeListColumn15.VisibleIndex = 0;
            this.treeListColumn15.Width = 494;
            // 
            // treeListColumn16
            // 
            this.treeListColumn16.ColumnEdit = this.repositoryItemCheckEdit10;
            this.treeListColumn16.FieldName = "Usuario";
            this.treeListColumn16.MaxWidth = 60;
            this.treeListColumn16.MinWidth = 60;
            this.treeListColumn16.Name = "treeListColumn16";
            this.treeListColumn16.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn16.Visible = true;
            this.treeListColumn16.VisibleIndex = 1;
            this.treeListColumn16.Width = 60;
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit10.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit10.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit10.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit10.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // treeListColumn17
            // 
            this.treeListColumn17.ColumnEdit = this.repositoryItemCheckEdit10;
            this.treeListColumn17.FieldName = "Grupo";
            this.treeListColumn17.MaxWidth = 60;
            this.treeListColumn17.MinWidth = 60;
            this.treeListColumn17.Name = "treeListColumn17";
            this.treeListColumn17.Visible = true;
            this.treeListColumn17.VisibleIndex = 2;
            this.treeListColumn17.Width = 60;
            // 
            // treeListColumn21
            // 
            this.treeListColumn21.ColumnEdit = this.repositoryItemCheckEdit10;
            this.treeListColumn21.FieldName = "Puesto";
            this.treeListColumn21.MaxWidth = 60;
            this.treeListColumn21.MinWidth = 60;
            this.treeListColumn21.Name = "treeListColumn21";
            this.treeListColumn21.Visible = true;
            this.treeListColumn21.VisibleIndex = 3;
            this.treeListColumn21.Width = 60;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit11.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit11.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit12.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit12.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(999, 486);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PCofepristreeList;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(979, 466);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // VUCEMTabNavigationPage
            // 
            this.VUCEMTabNavigationPage.Caption = "VUCEM";
            this.VUCEMTabNavigationPage.Controls.Add(this.PVUCEMtreeList);
            this.VUCEMTabNavigationPage.Name = "VUCEMTabNavigationPage";
            this.VUCEMTabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // PVUCEMtreeList
            // 
            this.PVUCEMtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn28,
            this.treeListColumn29,
            this.treeListColumn30,
            this.treeListColumn31,
            this.treeListColumn32,
            this.treeListColumn33});
            this.PVUCEMtreeList.KeyFieldName = "CLAVE";
            this.PVUCEMtreeList.Location = new System.Drawing.Point(12, 12);
            this.PVUCEMtreeList.Name = "PVUCEMtreeList";
            this.PVUCEMtreeList.OptionsBehavior.Editable = false;
            this.PVUCEMtreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PVUCEMtreeList.ParentFieldName = "IDPADRE";
            this.PVUCEMtreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit21,
            this.repositoryItemCheckEdit22,
            this.repositoryItemCheckEdit23,
            this.repositoryItemCheckEdit20});
            this.PVUCEMtreeList.Size = new System.Drawing.Size(975, 462);
            this.PVUCEMtreeList.TabIndex = 11;
            // 
            // treeListColumn28
            // 
            this.treeListColumn28.Caption = "Permiso";
            this.treeListColumn28.ColumnEdit = this.repositoryItemCheckEdit20;
            this.treeListColumn28.FieldName = "Permiso";
            this.treeListColumn28.MaxWidth = 60;
            this.treeListColumn28.MinWidth = 60;
            this.treeListColumn28.Name = "treeListColumn28";
            this.treeListColumn28.Visible = true;
            this.treeListColumn28.VisibleIndex = 4;
            this.treeListColumn28.Width = 60;
            // 
            // repositoryItemCheckEdit20
            // 
            this.repositoryItemCheckEdit20.AutoHeight = false;
            this.repositoryItemCheckEdit20.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit20.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit20.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit20.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit20.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit20.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit20.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit20.Name = "repositoryItemCheckEdit20";
            // 
            // treeListColumn29
            // 
            this.treeListColumn29.Caption = "CLAVE";
            this.treeListColumn29.FieldName = "CLAVE";
            this.treeListColumn29.Name = "treeListColumn29";
            // 
            // treeListColumn30
            // 
            this.treeListColumn30.Caption = "Página";
            this.treeListColumn30.FieldName = "Nombre";
            this.treeListColumn30.Name = "treeListColumn30";
            this.treeListColumn30.Visible = true;
            this.treeListColumn30.VisibleIndex = 0;
            this.treeListColumn30.Width = 494;
            // 
            // treeListColumn31
            // 
            this.treeListColumn31.ColumnEdit = this.repositoryItemCheckEdit21;
            this.treeListColumn31.FieldName = "Usuario";
            this.treeListColumn31.MaxWidth = 60;
            this.treeListColumn31.MinWidth = 60;
            this.treeListColumn31.Name = "treeListColumn31";
            this.treeListColumn31.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn31.Visible = true;
            this.treeListColumn31.VisibleIndex = 2;
            this.treeListColumn31.Width = 60;
            // 
            // repositoryItemCheckEdit21
            // 
            this.repositoryItemCheckEdit21.AutoHeight = false;
            this.repositoryItemCheckEdit21.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit21.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit21.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit21.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit21.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit21.Name = "repositoryItemCheckEdit21";
            // 
            // treeListColumn32
            // 
            this.treeListColumn32.ColumnEdit = this.repositoryItemCheckEdit21;
            this.treeListColumn32.FieldName = "Grupo";
            this.treeListColumn32.MaxWidth = 60;
            this.treeListColumn32.MinWidth = 60;
            this.treeListColumn32.Name = "treeListColumn32";
            this.treeListColumn32.Visible = true;
            this.treeListColumn32.VisibleIndex = 3;
            this.treeListColumn32.Width = 60;
            // 
            // treeListColumn33
            // 
            this.treeListColumn33.ColumnEdit = this.repositoryItemCheckEdit21;
            this.treeListColumn33.FieldName = "Puesto";
            this.treeListColumn33.MaxWidth = 60;
            this.treeListColumn33.MinWidth = 60;
            this.treeListColumn33.Name = "treeListColumn33";
            this.treeListColumn33.Visible = true;
            this.treeListColumn33.VisibleIndex = 1;
            this.treeListColumn33.Width = 60;
            // 
            // repositoryItemCheckEdit22
            // 
            this.repositoryItemCheckEdit22.AutoHeight = false;
            this.repositoryItemCheckEdit22.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit22.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit22.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit22.Name = "repositoryItemCheckEdit22";
            // 
            // repositoryItemCheckEdit23
            // 
            this.repositoryItemCheckEdit23.AutoHeight = false;
            this.repositoryItemCheckEdit23.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit23.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit23.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit23.Name = "repositoryItemCheckEdit23";
            // 
            // FUNCION_PUBLICATabNavigationPage
            // 
            this.FUNCION_PUBLICATabNavigationPage.Caption = "FUNCIÓN PUBLICA";
            this.FUNCION_PUBLICATabNavigationPage.Controls.Add(this.PFUNCIONPUBLICAtreeList);
            this.FUNCION_PUBLICATabNavigationPage.Name = "FUNCION_PUBLICATabNavigationPage";
            this.FUNCION_PUBLICATabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // PFUNCIONPUBLICAtreeList
            // 
            this.PFUNCIONPUBLICAtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn34,
            this.treeListColumn35,
            this.treeListColumn36,
            this.treeListColumn37,
            this.treeListColumn38,
            this.treeListColumn39});
            this.PFUNCIONPUBLICAtreeList.KeyFieldName = "CLAVE";
            this.PFUNCIONPUBLICAtreeList.Location = new System.Drawing.Point(12, 12);
            this.PFUNCIONPUBLICAtreeList.Name = "PFUNCIONPUBLICAtreeList";
            this.PFUNCIONPUBLICAtreeList.OptionsBehavior.Editable = false;
            this.PFUNCIONPUBLICAtreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PFUNCIONPUBLICAtreeList.ParentFieldName = "IDPADRE";
            this.PFUNCIONPUBLICAtreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit25,
            this.repositoryItemCheckEdit26,
            this.repositoryItemCheckEdit27,
            this.repositoryItemCheckEdit24});
            this.PFUNCIONPUBLICAtreeList.Size = new System.Drawing.Size(975, 462);
            this.PFUNCIONPUBLICAtreeList.TabIndex = 11;
            // 
            // treeListColumn34
            // 
            this.treeListColumn34.Caption = "Permiso";
            this.treeListColumn34.ColumnEdit = this.repositoryItemCheckEdit24;
            this.treeListColumn34.FieldName = "Permiso";
            this.treeListColumn34.MaxWidth = 60;
            this.treeListColumn34.MinWidth = 60;
            this.treeListColumn34.Name = "treeListColumn34";
            this.treeListColumn34.Visible = true;
            this.treeListColumn34.VisibleIndex = 4;
            this.treeListColumn34.Width = 60;
            // 
            // repositoryItemCheckEdit24
            // 
            this.repositoryItemCheckEdit24.AutoHeight = false;
            this.repositoryItemCheckEdit24.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit24.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit24.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit24.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit24.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit24.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit24.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit24.Name = "repositoryItemCheckEdit24";
            // 
            // treeListColumn35
            // 
            this.treeListColumn35.Caption = "CLAVE";
            this.treeListColumn35.FieldName = "CLAVE";
            this.treeListColumn35.Name = "treeListColumn35";
            // 
            // treeListColumn36
            // 
            this.treeListColumn36.Caption = "Página";
            this.treeListColumn36.FieldName = "Nombre";
            this.treeListColumn36.Name = "treeListColumn36";
            this.treeListColumn36.Visible = true;
            this.treeListColumn36.VisibleIndex = 0;
            this.treeListColumn36.Width = 494;
            // 
            // treeListColumn37
            // 
            this.treeListColumn37.ColumnEdit = this.repositoryItemCheckEdit25;
            this.treeListColumn37.FieldName = "Usuario";
            this.treeListColumn37.MaxWidth = 60;
            this.treeListColumn37.MinWidth = 60;
            this.treeListColumn37.Name = "treeListColumn37";
            this.treeListColumn37.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn37.Visible = true;
            this.treeListColumn37.VisibleIndex = 2;
            this.treeListColumn37.Width = 60;
            // 
            // repositoryItemCheckEdit25
            // 
            this.repositoryItemCheckEdit25.AutoHeight = false;
            this.repositoryItemCheckEdit25.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit25.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit25.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit25.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit25.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit25.Name = "repositoryItemCheckEdit25";
            // 
            // treeListColumn38
            // 
            this.treeListColumn38.ColumnEdit = this.repositoryItemCheckEdit25;
            this.treeListColumn38.FieldName = "Grupo";
            this.treeListColumn38.MaxWidth = 60;
            this.treeListColumn38.MinWidth = 60;
            this.treeListColumn38.Name = "treeListColumn38";
            this.treeListColumn38.Visible = true;
            this.treeListColumn38.VisibleIndex = 3;
            this.treeListColumn38.Width = 60;
            // 
            // treeListColumn39
            // 
            this.treeListColumn39.ColumnEdit = this.repositoryItemCheckEdit25;
            this.treeListColumn39.FieldName = "Puesto";
            this.treeListColumn39.MaxWidth = 60;
            this.treeListColumn39.MinWidth = 60;
            this.treeListColumn39.Name = "treeListColumn39";
            this.treeListColumn39.Visible = true;
            this.treeListColumn39.VisibleIndex = 1;
            this.treeListColumn39.Width = 60;
            // 
            // repositoryItemCheckEdit26
            // 
            this.repositoryItemCheckEdit26.AutoHeight = false;
            this.repositoryItemCheckEdit26.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit26.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit26.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit26.Name = "repositoryItemCheckEdit26";
            // 
            // repositoryItemCheckEdit27
            // 
            this.repositoryItemCheckEdit27.AutoHeight = false;
            this.repositoryItemCheckEdit27.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit27.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit27.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit27.Name = "repositoryItemCheckEdit27";
            // 
            // SIPREDITabNavigationPage
            // 
            this.SIPREDITabNavigationPage.Caption = "SIPREDI";
            this.SIPREDITabNavigationPage.Controls.Add(this.PSIPREDItreeList);
            this.SIPREDITabNavigationPage.Name = "SIPREDITabNavigationPage";
            this.SIPREDITabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // PSIPREDItreeList
            // 
            this.PSIPREDItreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn40,
            this.treeListColumn41,
            this.treeListColumn42,
            this.treeListColumn43,
            this.treeListColumn44,
            this.treeListColumn45});
            this.PSIPREDItreeList.KeyFieldName = "CLAVE";
            this.PSIPREDItreeList.Location = new System.Drawing.Point(12, 12);
            this.PSIPREDItreeList.Name = "PSIPREDItreeList";
            this.PSIPREDItreeList.OptionsBehavior.Editable = false;
            this.PSIPREDItreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PSIPREDItreeList.ParentFieldName = "IDPADRE";
            this.PSIPREDItreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit29,
            this.repositoryItemCheckEdit30,
            this.repositoryItemCheckEdit31,
            this.repositoryItemCheckEdit28});
            this.PSIPREDItreeList.Size = new System.Drawing.Size(975, 462);
            this.PSIPREDItreeList.TabIndex = 11;
            // 
            // treeListColumn40
            // 
            this.treeListColumn40.Caption = "Permiso";
            this.treeListColumn40.ColumnEdit = this.repositoryItemCheckEdit28;
            this.treeListColumn40.FieldName = "Permiso";
            this.treeListColumn40.MaxWidth = 60;
            this.treeListColumn40.MinWidth = 60;
            this.treeListColumn40.Name = "treeListColumn40";
            this.treeListColumn40.Visible = true;
            this.treeListColumn40.VisibleIndex = 4;
            this.treeListColumn40.Width = 60;
            // 
            // repositoryItemCheckEdit28
            // 
            this.repositoryItemCheckEdit28.AutoHeight = false;
            this.repositoryItemCheckEdit28.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit28.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit28.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit28.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit28.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit28.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit28.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit28.Name = "repositoryItemCheckEdit28";
            // 
            // treeListColumn41
            // 
            this.treeListColumn41.Caption = "CLAVE";
            this.treeListColumn41.FieldName = "CLAVE";
            this.treeListColumn41.Name = "treeListColumn41";
            // 
            // treeListColumn42
            // 
            this.treeListColumn42.Caption = "Página";
            this.treeListColumn42.FieldName = "Nombre";
            this.treeListColumn42.Name = "treeListColumn42";
            this.treeListColumn42.Visible = true;
            this.treeListColumn42.VisibleIndex = 0;
            this.treeListColumn42.Width = 494;
            // 
            // treeListColumn43
            // 
            this.treeListColumn43.ColumnEdit = this.repositoryItemCheckEdit29;
            this.treeListColumn43.FieldName = "Usuario";
            this.treeListColumn43.MaxWidth = 60;
            this.treeListColumn43.MinWidth = 60;
            this.treeListColumn43.Name = "treeListColumn43";
            this.treeListColumn43.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn43.Visible = true;
            this.treeListColumn43.VisibleIndex = 2;
            this.treeListColumn43.Width = 60;
            // 
            // repositoryItemCheckEdit29
            // 
            this.repositoryItemCheckEdit29.AutoHeight = false;
            this.repositoryItemCheckEdit29.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit29.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit29.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit29.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit29.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit29.Name = "repositoryItemCheckEdit29";
            // 
            // treeListColumn44
            // 
            this.treeListColumn44.ColumnEdit = this.repositoryItemCheckEdit29;
            this.treeListColumn44.FieldName = "Grupo";
            this.treeListColumn44.MaxWidth = 60;
            this.treeListColumn44.MinWidth = 60;
            this.treeListColumn44.Name = "treeListColumn44";
            this.treeListColumn44.Visible = true;
            this.treeListColumn44.VisibleIndex = 3;
            this.treeListColumn44.Width = 60;
            // 
            // treeListColumn45
            // 
            this.treeListColumn45.ColumnEdit = this.repositoryItemCheckEdit29;
            this.treeListColumn45.FieldName = "Puesto";
            this.treeListColumn45.MaxWidth = 60;
            this.treeListColumn45.MinWidth = 60;
            this.treeListColumn45.Name = "treeListColumn45";
            this.treeListColumn45.Visible = true;
            this.treeListColumn45.VisibleIndex = 1;
            this.treeListColumn45.Width = 60;
            // 
            // repositoryItemCheckEdit30
            // 
            this.repositoryItemCheckEdit30.AutoHeight = false;
            this.repositoryItemCheckEdit30.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit30.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit30.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit30.Name = "repositoryItemCheckEdit30";
            // 
            // repositoryItemCheckEdit31
            // 
            this.repositoryItemCheckEdit31.AutoHeight = false;
            this.repositoryItemCheckEdit31.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit31.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit31.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit31.Name = "repositoryItemCheckEdit31";
            // 
            // PROCURATabNavigationPage
            // 
            this.PROCURATabNavigationPage.Caption = "PROCURA";
            this.PROCURATabNavigationPage.Controls.Add(this.PPROCURAtreeList);
            this.PROCURATabNavigationPage.Name = "PROCURATabNavigationPage";
            this.PROCURATabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // PPROCURAtreeList
            // 
            this.PPROCURAtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn46,
            this.treeListColumn47,
            this.treeListColumn48,
            this.treeListColumn49,
            this.treeListColumn50,
            this.treeListColumn51});
            this.PPROCURAtreeList.KeyFieldName = "CLAVE";
            this.PPROCURAtreeList.Location = new System.Drawing.Point(12, 12);
            this.PPROCURAtreeList.Name = "PPROCURAtreeList";
            this.PPROCURAtreeList.OptionsBehavior.Editable = false;
            this.PPROCURAtreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PPROCURAtreeList.ParentFieldName = "IDPADRE";
            this.PPROCURAtreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit33,
            this.repositoryItemCheckEdit34,
            this.repositoryItemCheckEdit35,
            this.repositoryItemCheckEdit32});
            this.PPROCURAtreeList.Size = new System.Drawing.Size(975, 462);
            this.PPROCURAtreeList.TabIndex = 11;
            // 
            // treeListColumn46
            // 
            this.treeListColumn46.Caption = "Permiso";
            this.treeListColumn46.ColumnEdit = this.repositoryItemCheckEdit32;
            this.treeListColumn46.FieldName = "Permiso";
            this.treeListColumn46.MaxWidth = 60;
            this.treeListColumn46.MinWidth = 60;
            this.treeListColumn46.Name = "treeListColumn46";
            this.treeListColumn46.Visible = true;
            this.treeListColumn46.VisibleIndex = 4;
            this.treeListColumn46.Width = 60;
            // 
            // repositoryItemCheckEdit32
            // 
            this.repositoryItemCheckEdit32.AutoHeight = false;
            this.repositoryItemCheckEdit32.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit32.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit32.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit32.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit32.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit32.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit32.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit32.Name = "repositoryItemCheckEdit32";
            // 
            // treeListColumn47
            // 
            this.treeListColumn47.Caption = "CLAVE";
            this.treeListColumn47.FieldName = "CLAVE";
            this.treeListColumn47.Name = "treeListColumn47";
            // 
            // treeListColumn48
            // 
            this.treeListColumn48.Caption = "Página";
            this.treeListColumn48.FieldName = "Nombre";
            this.treeListColumn48.Name = "treeListColumn48";
            this.treeListColumn48.Visible = true;
            this.treeListColumn48.VisibleIndex = 0;
            this.treeListColumn48.Width = 494;
            // 
            // treeListColumn49
            // 
            this.treeListColumn49.ColumnEdit = this.repositoryItemCheckEdit33;
            this.treeListColumn49.FieldName = "Usuario";
            this.treeListColumn49.MaxWidth = 60;
            this.treeListColumn49.MinWidth = 60;
            this.treeListColumn49.Name = "treeListColumn49";
            this.treeListColumn49.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn49.Visible = true;
            this.treeListColumn49.VisibleIndex = 2;
            this.treeListColumn49.Width = 60;
            // 
            // repositoryItemCheckEdit33
            // 
            this.repositoryItemCheckEdit33.AutoHeight = false;
            this.repositoryItemCheckEdit33.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit33.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit33.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit33.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit33.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit33.Name = "repositoryItemCheckEdit33";
            // 
            // treeListColumn50
            // 
            this.treeListColumn50.ColumnEdit = this.repositoryItemCheckEdit33;
            this.treeListColumn50.FieldName = "Grupo";
            this.treeListColumn50.MaxWidth = 60;
            this.treeListColumn50.MinWidth = 60;
            this.treeListColumn50.Name = "treeListColumn50";
            this.treeListColumn50.Visible = true;
            this.treeListColumn50.VisibleIndex = 3;
            this.treeListColumn50.Width = 60;
            // 
            // treeListColumn51
            // 
            this.treeListColumn51.ColumnEdit = this.repositoryItemCheckEdit33;
            this.treeListColumn51.FieldName = "Puesto";
            this.treeListColumn51.MaxWidth = 60;
            this.treeListColumn51.MinWidth = 60;
            this.treeListColumn51.Name = "treeListColumn51";
            this.treeListColumn51.Visible = true;
            this.treeListColumn51.VisibleIndex = 1;
            this.treeListColumn51.Width = 60;
            // 
            // repositoryItemCheckEdit34
            // 
            this.repositoryItemCheckEdit34.AutoHeight = false;
            this.repositoryItemCheckEdit34.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit34.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit34.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit34.Name = "repositoryItemCheckEdit34";
            // 
            // repositoryItemCheckEdit35
            // 
            this.repositoryItemCheckEdit35.AutoHeight = false;
            this.repositoryItemCheckEdit35.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit35.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit35.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit35.Name = "repositoryItemCheckEdit35";
            // 
            // SISCONTabNavigationPage
            // 
            this.SISCONTabNavigationPage.Caption = "SISCON";
            this.SISCONTabNavigationPage.Controls.Add(this.PSISCONtreeList);
            this.SISCONTabNavigationPage.Name = "SISCONTabNavigationPage";
            this.SISCONTabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // PSISCONtreeList
            // 
            this.PSISCONtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn52,
            this.treeListColumn53,
            this.treeListColumn54,
            this.treeListColumn55,
            this.treeListColumn56,
            this.treeListColumn57});
            this.PSISCONtreeList.KeyFieldName = "CLAVE";
            this.PSISCONtreeList.Location = new System.Drawing.Point(12, 12);
            this.PSISCONtreeList.Name = "PSISCONtreeList";
            this.PSISCONtreeList.OptionsBehavior.Editable = false;
            this.PSISCONtreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PSISCONtreeList.ParentFieldName = "IDPADRE";
            this.PSISCONtreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit37,
            this.repositoryItemCheckEdit38,
            this.repositoryItemCheckEdit39,
            this.repositoryItemCheckEdit36});
            this.PSISCONtreeList.Size = new System.Drawing.Size(975, 462);
            this.PSISCONtreeList.TabIndex = 11;
            // 
            // treeListColumn52
            // 
            this.treeListColumn52.Caption = "Permiso";
            this.treeListColumn52.ColumnEdit = this.repositoryItemCheckEdit36;
            this.treeListColumn52.FieldName = "Permiso";
            this.treeListColumn52.MaxWidth = 60;
            this.treeListColumn52.MinWidth = 60;
            this.treeListColumn52.Name = "treeListColumn52";
            this.treeListColumn52.Visible = true;
            this.treeListColumn52.VisibleIndex = 4;
            this.treeListColumn52.Width = 60;
            // 
            // repositoryItemCheckEdit36
            // 
            this.repositoryItemCheckEdit36.AutoHeight = false;
            this.repositoryItemCheckEdit36.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit36.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit36.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit36.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit36.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit36.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit36.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit36.Name = "repositoryItemCheckEdit36";
            // 
            // treeListColumn53
            // 
            this.treeListColumn53.Caption = "CLAVE";
            this.treeListColumn53.FieldName = "CLAVE";
            this.treeListColumn53.Name = "treeListColumn53";
            // 
            // treeListColumn54
            // 
            this.treeListColumn54.Caption = "Página";
            this.treeListColumn54.FieldName = "Nombre";
            this.treeListColumn54.Name = "treeListColumn54";
            this.treeListColumn54.Visible = true;
            this.treeListColumn54.VisibleIndex = 0;
            this.treeListColumn54.Width = 494;
            // 
            // treeListColumn55
            // 
            this.treeListColumn55.ColumnEdit = this.repositoryItemCheckEdit37;
            this.treeListColumn55.FieldName = "Usuario";
            this.treeListColumn55.MaxWidth = 60;
            this.treeListColumn55.MinWidth = 60;
            this.treeListColumn55.Name = "treeListColumn55";
            this.treeListColumn55.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn55.Visible = true;
            this.treeListColumn55.VisibleIndex = 2;
            this.treeListColumn55.Width = 60;
            // 
            // repositoryItemCheckEdit37
            // 
            this.repositoryItemCheckEdit37.AutoHeight = false;
            this.repositoryItemCheckEdit37.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit37.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit37.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit37.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit37.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit37.Name = "repositoryItemCheckEdit37";
            // 
            // treeListColumn56
            // 
            this.treeListColumn56.ColumnEdit = this.repositoryItemCheckEdit37;
            this.treeListColumn56.FieldName = "Grupo";
            this.treeListColumn56.MaxWidth = 60;
            this.treeListColumn56.MinWidth = 60;
            this.treeListColumn56.Name = "treeListColumn56";
            this.treeListColumn56.Visible = true;
            this.treeListColumn56.VisibleIndex = 3;
            this.treeListColumn56.Width = 60;
            // 
            // treeListColumn57
            // 
            this.treeListColumn57.ColumnEdit = this.repositoryItemCheckEdit37;
            this.treeListColumn57.FieldName = "Puesto";
            this.treeListColumn57.MaxWidth = 60;
            this.treeListColumn57.MinWidth = 60;
            this.treeListColumn57.Name = "treeListColumn57";
            this.treeListColumn57.Visible = true;
            this.treeListColumn57.VisibleIndex = 1;
            this.treeListColumn57.Width = 60;
            // 
            // repositoryItemCheckEdit38
            // 
            this.repositoryItemCheckEdit38.AutoHeight = false;
            this.repositoryItemCheckEdit38.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit38.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit38.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit38.Name = "repositoryItemCheckEdit38";
            // 
            // repositoryItemCheckEdit39
            // 
            this.repositoryItemCheckEdit39.AutoHeight = false;
            this.repositoryItemCheckEdit39.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit39.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit39.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit39.Name = "repositoryItemCheckEdit39";
            // 
            // COMPRANETTabNavigationPage
            // 
            this.COMPRANETTabNavigationPage.Caption = "COMPRANET";
            this.COMPRANETTabNavigationPage.Controls.Add(this.PCOMPRANETtreeList);
            this.COMPRANETTabNavigationPage.Name = "COMPRANETTabNavigationPage";
            this.COMPRANETTabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // PCOMPRANETtreeList
            // 
            this.PCOMPRANETtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn58,
            this.treeListColumn59,
            this.treeListColumn60,
            this.treeListColumn61,
            this.treeListColumn62,
            this.treeListColumn63});
            this.PCOMPRANETtreeList.KeyFieldName = "CLAVE";
            this.PCOMPRANETtreeList.Location = new System.Drawing.Point(12, 12);
            this.PCOMPRANETtreeList.Name = "PCOMPRANETtreeList";
            this.PCOMPRANETtreeList.OptionsBehavior.Editable = false;
            this.PCOMPRANETtreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PCOMPRANETtreeList.ParentFieldName = "IDPADRE";
            this.PCOMPRANETtreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit41,
            this.repositoryItemCheckEdit42,
            this.repositoryItemCheckEdit43,
            this.repositoryItemCheckEdit40});
            this.PCOMPRANETtreeList.Size = new System.Drawing.Size(975, 462);
            this.PCOMPRANETtreeList.TabIndex = 11;
            // 
            // treeListColumn58
            // 
            this.treeListColumn58.Caption = "Permiso";
            this.treeListColumn58.ColumnEdit = this.repositoryItemCheckEdit40;
            this.treeListColumn58.FieldName = "Permiso";
            this.treeListColumn58.MaxWidth = 60;
            this.treeListColumn58.MinWidth = 60;
            this.treeListColumn58.Name = "treeListColumn58";
            this.treeListColumn58.Visible = true;
            this.treeListColumn58.VisibleIndex = 4;
            this.treeListColumn58.Width = 60;
            // 
            // repositoryItemCheckEdit40
            // 
            this.repositoryItemCheckEdit40.AutoHeight = false;
            this.repositoryItemCheckEdit40.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit40.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit40.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit40.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit40.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit40.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit40.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit40.Name = "repositoryItemCheckEdit40";
            // 
            // treeListColumn59
            // 
            this.treeListColumn59.Caption = "CLAVE";
            this.treeListColumn59.FieldName = "CLAVE";
            this.treeListColumn59.Name = "treeListColumn59";
            // 
            // treeListColumn60
            // 
            this.treeListColumn60.Caption = "Página";
            this.treeListColumn60.FieldName = "Nombre";
            this.treeListColumn60.Name = "treeListColumn60";
            this.treeListColumn60.Visible = true;
            this.treeListColumn60.VisibleIndex = 0;
            this.treeListColumn60.Width = 494;
            // 
            // treeListColumn61
            // 
            this.treeListColumn61.ColumnEdit = this.repositoryItemCheckEdit41;
            this.treeListColumn61.FieldName = "Usuario";
            this.treeListColumn61.MaxWidth = 60;
            this.treeListColumn61.MinWidth = 60;
            this.treeListColumn61.Name = "treeListColumn61";
            this.treeListColumn61.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn61.Visible = true;
            this.treeListColumn61.VisibleIndex = 2;
            this.treeListColumn61.Width = 60;
            // 
            // repositoryItemCheckEdit41
            // 
            this.repositoryItemCheckEdit41.AutoHeight = false;
            this.repositoryItemCheckEdit41.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit41.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit41.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit41.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit41.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit41.Name = "repositoryItemCheckEdit41";
            // 
            // treeListColumn62
            // 
            this.treeListColumn62.ColumnEdit = this.repositoryItemCheckEdit41;
            this.treeListColumn62.FieldName = "Grupo";
            this.treeListColumn62.MaxWidth = 60;
            this.treeListColumn62.MinWidth = 60;
            this.treeListColumn62.Name = "treeListColumn62";
            this.treeListColumn62.Visible = true;
            this.treeListColumn62.VisibleIndex = 3;
            this.treeListColumn62.Width = 60;
            // 
            // treeListColumn63
            // 
            this.treeListColumn63.ColumnEdit = this.repositoryItemCheckEdit41;
            this.treeListColumn63.FieldName = "Puesto";
            this.treeListColumn63.MaxWidth = 60;
            this.treeListColumn63.MinWidth = 60;
            this.treeListColumn63.Name = "treeListColumn63";
            this.treeListColumn63.Visible = true;
            this.treeListColumn63.VisibleIndex = 1;
            this.treeListColumn63.Width = 60;
            // 
            // repositoryItemCheckEdit42
            // 
            this.repositoryItemCheckEdit42.AutoHeight = false;
            this.repositoryItemCheckEdit42.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit42.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit42.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit42.Name = "repositoryItemCheckEdit42";
            // 
            // repositoryItemCheckEdit43
            // 
            this.repositoryItemCheckEdit43.AutoHeight = false;
            this.repositoryItemCheckEdit43.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit43.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit43.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit43.Name = "repositoryItemCheckEdit43";
            // 
            // PEMEXTabNavigationPage
            // 
            this.PEMEXTabNavigationPage.Caption = "PEMEX";
            this.PEMEXTabNavigationPage.Controls.Add(this.PPEMEXtreeList);
            this.PEMEXTabNavigationPage.Name = "PEMEXTabNavigationPage";
            this.PEMEXTabNavigationPage.Size = new System.Drawing.Size(999, 486);
            // 
            // PPEMEXtreeList
            // 
            this.PPEMEXtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn64,
            this.treeListColumn65,
            this.treeListColumn66,
            this.treeListColumn67,
            this.treeListColumn68,
            this.treeListColumn69});
            this.PPEMEXtreeList.KeyFieldName = "CLAVE";
            this.PPEMEXtreeList.Location = new System.Drawing.Point(12, 12);
            this.PPEMEXtreeList.Name = "PPEMEXtreeList";
            this.PPEMEXtreeList.OptionsBehavior.Editable = false;
            this.PPEMEXtreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.PPEMEXtreeList.ParentFieldName = "IDPADRE";
            this.PPEMEXtreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit45,
            this.repositoryItemCheckEdit46,
            this.repositoryItemCheckEdit47,
            this.repositoryItemCheckEdit44});
            this.PPEMEXtreeList.Size = new System.Drawing.Size(975, 462);
            this.PPEMEXtreeList.TabIndex = 11;
            // 
            // treeListColumn64
            // 
            this.treeListColumn64.Caption = "Permiso";
            this.treeListColumn64.ColumnEdit = this.repositoryItemCheckEdit44;
            this.treeListColumn64.FieldName = "Permiso";
            this.treeListColumn64.MaxWidth = 60;
            this.treeListColumn64.MinWidth = 60;
            this.treeListColumn64.Name = "treeListColumn64";
            this.treeListColumn64.Visible = true;
            this.treeListColumn64.VisibleIndex = 4;
            this.treeListColumn64.Width = 60;
            // 
            // repositoryItemCheckEdit44
            // 
            this.repositoryItemCheckEdit44.AutoHeight = false;
            this.repositoryItemCheckEdit44.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit44.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit44.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit44.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit44.ImageOptions.ImageGrayed")));
            this.repositoryItemCheckEdit44.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit44.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit44.Name = "repositoryItemCheckEdit44";
            // 
            // treeListColumn65
            // 
            this.treeListColumn65.Caption = "CLAVE";
            this.treeListColumn65.FieldName = "CLAVE";
            this.treeListColumn65.Name = "treeListColumn65";
            // 
            // treeListColumn66
            // 
            this.treeListColumn66.Caption = "Página";
            this.treeListColumn66.FieldName = "Nombre";
            this.treeListColumn66.Name = "treeListColumn66";
            this.treeListColumn66.Visible = true;
            this.treeListColumn66.VisibleIndex = 0;
            this.treeListColumn66.Width = 494;
            // 
            // treeListColumn67
            // 
            this.treeListColumn67.ColumnEdit = this.repositoryItemCheckEdit45;
            this.treeListColumn67.FieldName = "Usuario";
            this.treeListColumn67.MaxWidth = 60;
            this.treeListColumn67.MinWidth = 60;
            this.treeListColumn67.Name = "treeListColumn67";
            this.treeListColumn67.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn67.Visible = true;
            this.treeListColumn67.VisibleIndex = 2;
            this.treeListColumn67.Width = 60;
            // 
            // repositoryItemCheckEdit45
            // 
            this.repositoryItemCheckEdit45.AutoHeight = false;
            this.repositoryItemCheckEdit45.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit45.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit45.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit45.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit45.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit45.Name = "repositoryItemCheckEdit45";
            // 
            // treeListColumn68
            // 
            this.treeListColumn68.ColumnEdit = this.repositoryItemCheckEdit45;
            this.treeListColumn68.FieldName = "Grupo";
            this.treeListColumn68.MaxWidth = 60;
            this.treeListColumn68.MinWidth = 60;
            this.treeListColumn68.Name = "treeListColumn68";
            this.treeListColumn68.Visible = true;
            this.treeListColumn68.VisibleIndex = 3;
            this.treeListColumn68.Width = 60;
            // 
            // treeListColumn69
            // 
            this.treeListColumn69.ColumnEdit = this.repositoryItemCheckEdit45;
            this.treeListColumn69.FieldName = "Puesto";
            this.treeListColumn69.MaxWidth = 60;
            this.treeListColumn69.MinWidth = 60;
            this.treeListColumn69.Name = "treeListColumn69";
            this.treeListColumn69.Visible = true;
            this.treeListColumn69.VisibleIndex = 1;
            this.treeListColumn69.Width = 60;
            // 
            // repositoryItemCheckEdit46
            // 
            this.repositoryItemCheckEdit46.AutoHeight = false;
            this.repositoryItemCheckEdit46.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit46.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit46.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit46.Name = "repositoryItemCheckEdit46";
            // 
            // repositoryItemCheckEdit47
            // 
            this.repositoryItemCheckEdit47.AutoHeight = false;
            this.repositoryItemCheckEdit47.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repositoryItemCheckEdit47.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit47.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit47.Name = "repositoryItemCheckEdit47";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1023, 582);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PermisostabPane;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1003, 517);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 517);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1003, 45);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xNFR100010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 662);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNFR100010.IconOptions.Icon")));
            this.Name = "xNFR100010";
            this.Text = "Permisos Generales";
            this.Load += new System.EventHandler(this.xNFR100010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PermisostabPane)).EndInit();
            this.PermisostabPane.ResumeLayout(false);
            this.SATtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PSattreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermisoCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.IMSStabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PImsstreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.INFONAVITtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListRegistroPatronal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PInfonavittreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.COFEPRIStabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PCofepristreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.VUCEMTabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PVUCEMtreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit23)).EndInit();
            this.FUNCION_PUBLICATabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PFUNCIONPUBLICAtreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit27)).EndInit();
            this.SIPREDITabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PSIPREDItreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit31)).EndInit();
            this.PROCURATabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PPROCURAtreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit35)).EndInit();
            this.SISCONTabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PSISCONtreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit39)).EndInit();
            this.COMPRANETTabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PCOMPRANETtreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit43)).EndInit();
            this.PEMEXTabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PPEMEXtreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Fills the client panel and holds the tab pane. Its Root group puts the pane, 517 pixels
        /// high, above a 45-pixel empty strip. Together they take 562 of the panel's 582 pixels,
        /// leaving 20.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Pages appear in the order given to Pages.AddRange, with SAT first. SAT is also the page
        /// selected when the form opens. Each of the eleven pages is 999 by 486 pixels.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane PermisostabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage SATtabNavigationPage;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraBars.Navigation.TabNavigationPage IMSStabNavigationPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Unlike the other pages, this one holds two trees. The page tree sits at the top, 324
        /// pixels high. Below it is a 20-pixel gap, then the registration tree starts 344 pixels
        /// down and is 122 pixels high.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage INFONAVITtabNavigationPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage COFEPRIStabNavigationPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// In the SAT tree the visible order, from VisibleIndex 0 to 4, is Página, Puesto, Usuario,
        /// Grupo, Permiso. This column also sorts ascending, so sibling pages are ordered by their
        /// Usuario value rather than by row order.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn UsuariotreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn GrupotreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PuestotreeListColumn;
        /// <summary>
        /// Registered in the components container, so Dispose releases it together with that
        /// container.
        /// </summary>
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        /// <summary>
        /// The SAT Permiso column. It is the only SAT column that uses PermisoCheckEdit.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn18;
        /// <summary>
        /// Its FocusedNodeChanged event is the only tree event that InitializeComponent subscribes.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList PInfonavittreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        /// <summary>
        /// Like every CLAVE column in this form, it sets no Visible flag, so the key field is bound
        /// but not shown.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn14;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The IMSS, INFONAVIT and COFEPRIS trees show the source columns as Usuario, Grupo,
        /// Puesto. The SAT tree and the trees from VUCEM on put Puesto first.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList PImsstreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        /// <summary>
        /// Shared by the Usuario, Grupo and Puesto columns of the IMSS tree, so those three always
        /// look alike. The IMSS Permiso column uses repositoryItemCheckEdit4 instead.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraTreeList.TreeList PCofepristreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn15;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn17;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// The Nombre column of this tree is captioned as the employer registration number. Its
        /// data comes from the second table, not from the section query.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeListRegistroPatronal;
        /// <summary>
        /// Permiso column of the registration tree. With the other columns it binds Usuario, Grupo,
        /// Puesto, Permiso and Nombre, and the tree's key and parent fields are CLAVE and IDPADRE.
        /// The second table's rows are displayed through those field names.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn23;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn24;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn26;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// From this page on, each tree is added straight to its page with no layout control and no
        /// Dock setting. It therefore keeps its designed 975 by 462 size at 12,12 rather than
        /// following the page size.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage VUCEMTabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage FUNCION_PUBLICATabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage SIPREDITabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage PROCURATabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage SISCONTabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage COMPRANETTabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage PEMEXTabNavigationPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraTreeList.TreeList PSattreeList;
        /// <summary>
        /// Defines checked, unchecked and grayed images. The source-column editors define only
        /// checked and unchecked, so in each tree only the Permiso column has a picture for the
        /// grayed state.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit PermisoCheckEdit;
        /// <summary>
        /// Shared by the SAT Usuario, Grupo and Puesto columns, so changing its images changes all
        /// three at once.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTreeList.TreeList PVUCEMtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit20;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn29;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn30;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn31;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit21;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn32;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn33;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit22;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit23;
        /// <summary>
        /// Receives the rows whose Seccion equals FUNCIONPUBLICA. Its columns follow the same order
        /// as the VUCEM tree.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList PFUNCIONPUBLICAtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn34;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit24;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn35;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn36;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn37;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit25;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn38;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn39;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit26;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit27;
        private DevExpress.XtraTreeList.TreeList PSIPREDItreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn40;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit28;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn41;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn42;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn43;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit29;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn44;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn45;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit30;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit31;
        private DevExpress.XtraTreeList.TreeList PPROCURAtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn46;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit32;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn47;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn48;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn49;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit33;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn50;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn51;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit34;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit35;
        private DevExpress.XtraTreeList.TreeList PSISCONtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn52;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit36;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn53;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn54;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn55;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit37;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn56;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn57;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit38;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit39;
        private DevExpress.XtraTreeList.TreeList PCOMPRANETtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn58;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit40;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn59;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn60;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn61;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit41;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn62;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn63;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit42;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit43;
        /// <summary>
        /// The last tree filled by the load handler, from the rows whose Seccion equals PEMEX. Like
        /// the trees from VUCEM on, it sits directly on its page.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList PPEMEXtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn64;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit44;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn65;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn66;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn67;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit45;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn68;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn69;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit46;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit47;
    }
}
