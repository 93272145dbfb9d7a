/*
 * Runs a wizard that grants navigator permissions to one user, group or position. The type page
 * picks the target, the tree page shows each portal's pages with check boxes, the employer-number
 * page lists registrations to tick, and the last page confirms. The target is kept as three ids;
 * the help and Seting helpers leave only one of them non-zero, and every later load and save
 * passes all three. Saving starts when leaving the employer-number page: the header record is
 * saved on the UI thread, then a separate thread writes each tree and the employer numbers. That
 * thread reports through callBack, whose handler drives the splash, messages and the final page
 * change.
 */
using DevExpress.Accessibility;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Linq.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.Tutorials;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraWizard;
using NASA.CONSOFT;
using NASA.CONSOFT.ABCP.Types;
using NASA.CONSOFT.CORE;
using NASA.CONSOFT.CoreFoundation.ABCP.BusinessLayer;
using NASA.CONSOFT.CoreFoundation.ABCP.Delegates.Admin;
using NASA.CONSOFT.CoreFoundation.ABCP.EntityObjects;
using NASA.CONSOFT.CORE.Debug;
using NASA.CONSOFT.WinForms;
using NASA.CONSOFT.WinForms.Common;
using NASA.PROCNASA;
using NavegacionFiscalCore.BackgroundTask;
using NASA.PROCNASA.BackgroundTask.Policies;
using NASA.PROCNASA.Classes;
using NASA.PROCNASA.Delegates;
using NASA.PROCNASA.Delegates.Misc;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalWinForms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.Configuración
{
    public class NavigationPermissionsForm : eBookGeneralRibbonForm
    {
        #region Variable 
        /// <summary>
        /// Created in Load. Every callback step that shows or hides the splash relies on Load
        /// having run first.
        /// </summary>
        CTRL_LoadingSplash LoadingSplash;
        /// <summary>
        /// The channel for all progress and error reporting. Load wires its GralCallBack to
        /// CallBack_GralCallBack, and the background save raises FINISHED through it.
        /// </summary>
        CLS_BackgroundCallBack callBack;
        /// <summary>
        /// Set only by the third constructor. A positive value makes Load open that header record
        /// for editing.
        /// </summary>
        private int _IdUsuario;
        /// <summary>
        /// The chosen user, group and position ids. Each selection helper sets one and zeroes the
        /// other two, and the loads and saves receive all three.
        /// </summary>
        private int _IdUsuarioMinetra;
        private int _IdGrupoMinetra;
        private int _IdPuesto;
        /// <summary>
        /// True once Load has been given a positive id. The Seting helpers then lock the selector
        /// after filling it.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Stays false until the FINISHED step. It lets the employer-number page pass its second
        /// validation without saving again.
        /// </summary>
        private bool isNextPage;
        /// <summary>
        /// The target's existing page permissions, loaded when the tree page opens. SavePermitions
        /// matches nodes against them on URL id and parent id.
        /// </summary>
        List<CLS_URLPermisosNavegador_Info> _URLPermisosNavegador_Info;
        CLS_URLPermisosNavegador_BAL _URLPermisosNavegador_BAL;
        /// <summary>
        /// The kind of target the wizard opens for. The type page writes the combo choice back into
        /// it.
        /// </summary>
        CLS_Enums_Info.PermissionType permissionType;
        CLS_PermisosNavegador_BAL _PermisosNavegador_BAL;
        /// <summary>
        /// The header record being edited or created. SaveUser does nothing while it is null.
        /// </summary>
        CLS_PermisosNavegador_Info _PermisosNavegador_Info;
        CLS_User _User;
        /// <summary>
        /// Tick-box selection over the employer-number grid. Load creates it after the grid view
        /// exists.
        /// </summary>
        GridCheckMarksSelection TempGridCheckMarksSelection;
        /// <summary>
        /// _Clave, _Id and _Nombre hold the last choice made in a help dialog.
        /// UsuariocomboBoxEdit_Click copies them into a new header record, and _Clave is the key
        /// used to find an existing one.
        /// </summary>
        string _Clave = "";
        string _Id = "";
        string _Nombre = "";
        string _Tipo = "";
        /// <summary>
        /// The last employer-number permission table read by LoadPermisosInfonavit. It is reset to
        /// null on each call.
        /// </summary>
        DataTable _dtRes;
        /// <summary>
        /// Type labels passed to GetPermisoById, naming which kind of id is being looked up.
        /// </summary>
        string _Tusr = "USUARIO";
        string _Tgrp = "GRUPO";
        string _Tpst = "PUESTO";
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl PermisoslayoutControl;
        private DevExpress.XtraWizard.WizardControl PermisoswizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
        private DevExpress.XtraWizard.WizardPage TipoPermisowizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit TipoPermisocomboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit UsuariocomboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit AccesoTotalcheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem PermisolayoutControl;
        private DevExpress.XtraLayout.LayoutControlItem UsuariolayoutControl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem AccesoTotallayoutControl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraWizard.WizardPage AsignacionPermisowizardPage;
        private DevExpress.XtraLayout.LayoutControl PermisosNavegacionlayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup PermisosNavegacionlayoutControlGroup;
        private DevExpress.XtraTreeList.TreeList PSattreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraBars.Navigation.TabPane PermisostabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage SATtabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage IMSStabNavigationPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Navigation.TabNavigationPage INFONAVITtabNavigationPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage COFEPRIStabNavigationPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraTreeList.TreeList PCofepristreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.TreeList PInfonavittreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTreeList.TreeList PImsstreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.Utils.ImageCollection PermisosimageCollection;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraGrid.GridControl gridControlCredInfonavit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCredInfonavit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumReg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPass;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPass;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnId;
        private DevExpress.XtraBars.Navigation.TabNavigationPage VUCEMtabNavigationPage;
        private DevExpress.XtraTreeList.TreeList PVUCEMtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        private DevExpress.XtraBars.Navigation.TabNavigationPage FUNCIONPUBLICAtabNavigationPage;
        private DevExpress.XtraTreeList.TreeList PFUNCIONPUBLICAtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn12;
        private DevExpress.XtraBars.Navigation.TabNavigationPage SIPREDItabNavigationPage;
        private DevExpress.XtraTreeList.TreeList PSIPREDItreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn13;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn14;
        private DevExpress.XtraBars.Navigation.TabNavigationPage PROCURAtabNavigationPage;
        private DevExpress.XtraTreeList.TreeList PPROCURAtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn15;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn16;
        private DevExpress.XtraBars.Navigation.TabNavigationPage SISCONtabNavigationPage;
        private DevExpress.XtraTreeList.TreeList PSISCONtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn17;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn18;
        private DevExpress.XtraBars.Navigation.TabNavigationPage COMPRANETtabNavigationPage;
        private DevExpress.XtraTreeList.TreeList PCOMPRANETtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn19;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn20;
        private DevExpress.XtraBars.Navigation.TabNavigationPage PEMEXtabNavigationPage;
        private DevExpress.XtraTreeList.TreeList PPEMEXtreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn21;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn22;
        #endregion

        #region Construct
        /// <summary>
        /// permissionType keeps the enum's default value. Unless that equals User, Group or stand,
        /// the type page takes its default branch and lets the type be chosen.
        /// </summary>
        public NavigationPermissionsForm()
        {
            InitializeComponent();
        }
        public NavigationPermissionsForm(CLS_Enums_Info.PermissionType permissionType)
        {
            InitializeComponent();
            this.permissionType = permissionType;
        }
        /// <summary>
        /// Opens for editing. Load loads the header record by this id when it is positive.
        /// </summary>
        public NavigationPermissionsForm(CLS_Enums_Info.PermissionType permissionType, int idusuario)
        {
            InitializeComponent();
            this.permissionType = permissionType;
            _IdUsuario = idusuario ;
        }

        public int TipoCap
        {
            get;
            set;
        }
        #endregion
        #region General Coding of Files
        /// <summary>
        /// Guards with bEnableEvents so a re-entrant load does nothing; events are re-enabled in
        /// finally even after an error.
        /// </summary>
        private void NavigationPermissionsForm_Load(object sender, EventArgs e)
        {
            if (!bEnableEvents)
                return;
            try
            {
                // Deshabilitar Eventos
                bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;

                FormNameBarStaticItem.Caption = this.Name;
                // The splash is laid over the whole form. Default alignment is not Far, so its
                // labels are centred.
                LoadingSplash = new CTRL_LoadingSplash(this, HorzAlignment.Default, CLS_Enums_Info.TypeBrowser.NINGUNO);
                callBack = new CLS_BackgroundCallBack();
                // Subscribed here, before any page opens, because the page loads and the
                // background save all report through this handler.
                callBack.GralCallBack += new EventHandler<CLS_BackgroundResponse>(CallBack_GralCallBack);
                _PermisosNavegador_BAL = new CLS_PermisosNavegador_BAL();
                _User = new CLS_User();
                // A positive user id means the form opens to edit an existing header record; zero
                // keeps it in create mode.
                if (_IdUsuario > 0)
                {
                    // Looks up by numeric id. A null result still sets isEdit. The type page then
                    // fills nothing, and SaveUser returns false until a help choice creates a
                    // record.
                    _PermisosNavegador_Info = _PermisosNavegador_BAL.GetEntityObject(_IdUsuario);
                    isEdit = true;
                }
                // The check-mark selection wraps the grid view and must exist before
                // LoadPermisosInfonavit and SavePermitionsInfonavit, which both read it.
                TempGridCheckMarksSelection = new GridCheckMarksSelection(gridViewCredInfonavit);
                // Fills the employer-number grid now, so its rows exist when the type page
                // preselects them.
                LoadConfigurationInfonavit();

            }
            catch (Exception ex)
            {
                // LoadConfigurationInfonavit rethrows with its own prefix. Its failures show here
                // and the form still opens.
                MessageBox.Show("xNFC210010_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Habilitar Eventos
                bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Preselects the type from the constructor argument and, for an edit, fills the chosen
        /// entry. Only the default branch enables the type combo; every other case keeps it
        /// disabled as set in the designer.
        /// </summary>
        private void TipoPermisowizardPage_PageInit(object sender, EventArgs e)
        {
            switch (permissionType)
            {
                case CLS_Enums_Info.PermissionType.User:
                    // Setting the index raises SelectedIndexChanged, which clears and relabels the
                    // selector. That is why SetingUserValues must run after the index is set, not
                    // before.
                    TipoPermisocomboBoxEdit.SelectedIndex = 0;
                    SetingUserValues();
                    break;
                case CLS_Enums_Info.PermissionType.Group:
                    // Index 1 relabels the field "Grupos:" before SetinggroupValues refills it.
                    TipoPermisocomboBoxEdit.SelectedIndex = 1;
                    SetinggroupValues();
                    break;
                case CLS_Enums_Info.PermissionType.stand:
                    // Index 2 relabels the field "Puestos:" before SetingStandValues refills it.
                    TipoPermisocomboBoxEdit.SelectedIndex = 2;
                    SetingStandValues();

                    break;
                default:
                    TipoPermisocomboBoxEdit.Enabled = true;
                    TipoPermisocomboBoxEdit.SelectedIndex = 0;
                    break;
            }

        }

        /// <summary>
        /// Going forward requires a chosen user, group or position, and loads its employer-number
        /// preselection before the next page appears.
        /// </summary>
        private void TipoPermisowizardPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Forward)
            {
                // EditValue is set to an empty string when the type changes, so ToString is
                // expected to see "" rather than null; clearing the field to null would throw
                // here.
                if (String.IsNullOrWhiteSpace(UsuariocomboBoxEdit.EditValue.ToString()))
                {
                    // The message names the field by its current label without the colon.
                    // "Grupos:" gives "El campo Grupos no debe estar vació."
                    MessageBox.Show("El campo " + UsuariolayoutControl.Text.Replace(":", "") + " no debe estar vació.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    e.Valid = false;
                }
                // Runs even when validation failed above, so the preselection load also happens
                // for an empty choice.
                LoadPermisosInfonavit();
            }
            // The combo index maps to the enum by adding one: index 0, 1, 2 become User,
            // Group, stand, so the enum values and the combo item order must stay aligned. This
            // runs for both directions, so going back also rewrites permissionType.
            permissionType=(CLS_Enums_Info.PermissionType)(TipoPermisocomboBoxEdit.SelectedIndex+1);
        }

        /// <summary>
        /// Changing the type clears the selection and relabels the field so a stale user, group or
        /// position cannot carry over to the new type.
        /// </summary>
        private void TipoPermisocomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UsuariocomboBoxEdit.EditValue ="";
            // The labels follow the combo item order Usuario, Grupos, Puesto. Any other index
            // leaves the label unchanged.
            switch (TipoPermisocomboBoxEdit.SelectedIndex)
            {
                case 0:
                    UsuariolayoutControl.Text ="Usuario:";
                    break;
                case 1:
                    UsuariolayoutControl.Text = "Grupos:";
                    break;
                case 2:
                    UsuariolayoutControl.Text = "Puestos:";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the lookup help for the current type, then loads the existing header record by the
        /// chosen name. With no record, a new one is filled from the selected ids so SaveUser
        /// always has something to save.
        /// </summary>
        private void UsuariocomboBoxEdit_Click(object sender, EventArgs e)
        {
            // NINGUNO remains only when no type is selected. A new record built below then carries
            // that name as its Tipo.
            CLS_Enums_Info.TypePermition typePermition = CLS_Enums_Info.TypePermition.NINGUNO;
            switch (TipoPermisocomboBoxEdit.SelectedIndex)
            {
                case 0:
                    // Each help sets the shared key, name and id fields and its own id, zeroing
                    // the other two ids.
                    GetUsuarios();
                    typePermition = CLS_Enums_Info.TypePermition.USUARIO;
                    break;
                case 1:
                    GetGrupos();
                    typePermition = CLS_Enums_Info.TypePermition.GRUPO;
                    break;
                case 2:
                    GetPuestos();
                    typePermition = CLS_Enums_Info.TypePermition.PUESTO;
                    break;
                default:
                    break;
            }
            // Lookup is by key. If the help dialog was cancelled, the key from any earlier
            // selection is used.
            _PermisosNavegador_Info = _PermisosNavegador_BAL.GetEntityObject(_Clave);
            if (_PermisosNavegador_Info != null)
                AccesoTotalcheckEdit.Checked = _PermisosNavegador_Info.Permiso == "Total" ? true : false;
            else
            {
                // The new record is not saved here. SaveUser stores it when the employer-number
                // page is left.
                _PermisosNavegador_Info = new CLS_PermisosNavegador_Info();
                _PermisosNavegador_Info._Id = _Id;
                _PermisosNavegador_Info.Clave = _Clave;
                _PermisosNavegador_Info.Nombre = _Nombre;
                // Tipo keeps the enum member name, such as USUARIO, which SaveUser shows in its
                // splash text.
                _PermisosNavegador_Info.Tipo = typePermition.ToString(); 
            }
        }

        /// <summary>
        /// Loads existing page permissions and the URL catalogue for the selected user, group or
        /// position, then splits the catalogue by portal into each tree. The ids come from the
        /// previous page, so the choice there must be made first.
        /// </summary>
        private void AsignacionPermisowizardPage_PageInit(object sender, EventArgs e)
        {
            try
            {
                // A fresh business object each time the page opens. The list loaded with it is
                // what SavePermitions compares against.
                _URLPermisosNavegador_BAL = new CLS_URLPermisosNavegador_BAL();
                // If this call throws, the outer catch reports the error and no tree is rebound.
                _URLPermisosNavegador_Info = _URLPermisosNavegador_BAL.GetEntityObjectPermisos(_IdUsuarioMinetra, _IdGrupoMinetra, _IdPuesto);
                try
                {
                    CLS_URLNavegador_BAL cLS_URLNavegador_BAL = new CLS_URLNavegador_BAL();
                    // Every tree binds its check boxes to Permiso, its keys to CLAVE and its
                    // parents to IDPADRE. This table must supply those columns, along with the
                    // Nombre, NUM_DOC and idURLPadre that SavePermitions reads.
                    DataTable dt = cLS_URLNavegador_BAL.GetUrlNavegadorWitRelation(_IdUsuarioMinetra, _IdGrupoMinetra, _IdPuesto);
                    // Seccion is matched against the enum name text, so the stored section values
                    // must equal the TypeBrowser member names.
                    DataRow[] SATRows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.SAT));
                    DataRow[] IMSSRows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.IMSS));
                    DataRow[] INFONAVITRows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.INFONAVIT));
                    DataRow[] COFEPRISRows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.COFEPRIS));
                    DataRow[] VUCEMRows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.VUCEM));
                    DataRow[] FUNCIONPUBLICARows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.FUNCIONPUBLICA));
                    DataRow[] SIPREDIRows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.SIPREDI));
                    DataRow[] PROCURARows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.PROCURA));
                    DataRow[] SISCONRows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.SISCON));
                    DataRow[] COMPRANETRows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.COMPRANET));
                    DataRow[] PEMEXRows = dt.Select(string.Format("Seccion='{0}'", CLS_Enums_Info.TypeBrowser.PEMEX));

                    // A portal with no rows keeps whatever it was bound to before, which is
                    // nothing on the first visit. CopyToDataTable gives each tree its own new
                    // table.
                    if (SATRows.Length > 0) PSattreeList.DataSource = SATRows.CopyToDataTable();
                    if (IMSSRows.Length > 0) PImsstreeList.DataSource = IMSSRows.CopyToDataTable();
                    if (INFONAVITRows.Length > 0) PInfonavittreeList.DataSource = INFONAVITRows.CopyToDataTable();
                    if (COFEPRISRows.Length > 0) PCofepristreeList.DataSource = COFEPRISRows.CopyToDataTable();

                    // From here on, each bound tree is fully expanded; the four trees above are
                    // not expanded by this code.
                    if (VUCEMRows.Length > 0)
                    {
                        PVUCEMtreeList.DataSource = VUCEMRows.CopyToDataTable();
                        PVUCEMtreeList.ExpandAll();
                    }
                    if (FUNCIONPUBLICARows.Length > 0)
                    {
                        PFUNCIONPUBLICAtreeList.DataSource = FUNCIONPUBLICARows.CopyToDataTable();
                        PFUNCIONPUBLICAtreeList.ExpandAll();
                    }
                    if (SIPREDIRows.Length > 0)
                    {
                        PSIPREDItreeList.DataSource = SIPREDIRows.CopyToDataTable();
                        PSIPREDItreeList.ExpandAll();
                    }
                    if (PROCURARows.Length > 0)
                    {
                        PPROCURAtreeList.DataSource = PROCURARows.CopyToDataTable();
                        PPROCURAtreeList.ExpandAll();
                    }
                    if (SISCONRows.Length > 0)
                    {
                        PSISCONtreeList.DataSource = SISCONRows.CopyToDataTable();
                        PSISCONtreeList.ExpandAll();
                    }
                    if (COMPRANETRows.Length > 0)
                    {
                        PCOMPRANETtreeList.DataSource = COMPRANETRows.CopyToDataTable();
                        PCOMPRANETtreeList.ExpandAll();
                    }
                    if (PEMEXRows.Length > 0)
                    {
                        PPEMEXtreeList.DataSource = PEMEXRows.CopyToDataTable();
                        PPEMEXtreeList.ExpandAll();
                    }
                }
                catch (Exception ex)
                {
                    callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.ERROR, MssgError = ex.Message });
                }
                finally
                {
                    // Hides the splash and re-enables events whether loading succeeded or not.
                    callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.HIDESPLASH });

                }

            }
            catch (Exception ex)
            {
                callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.ERROR, MssgError = ex.Message });
            }
        }

        private void AsignacionPermisowizardPage_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
        }

        private void completionWizardPage1_PageInit(object sender, EventArgs e)
        {
        }
        #region Thistories
        /// <summary>
        /// Opens the user help and stores the chosen login, key, name and id, zeroing the group and
        /// position ids so only the user id drives the later lookups and saves.
        /// </summary>
        private void GetUsuarios()
        {
            try
            {
                // The help table is read fresh on every click.
                DataTable dt = _User.GetSimpleHelpTable();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The help columns are taken by position 1 to 3, so the table from
                    // GetSimpleHelpTable must keep that column order.
                    DataRow dataRow = Funciones.ayudaF4x_(dt, "", "Ayuda de usuarios", dt.Columns[1].ColumnName, "Iniciales", dt.Columns[2].ColumnName, "Usuario", dt.Columns[3].ColumnName, "Nombre", "", "");
                    if (dataRow != null)
                    {
                        // The selector shows the login, while the header lookup uses inicpw as the
                        // key.
                        UsuariocomboBoxEdit.EditValue = dataRow["Login"].ToString();
                        _Id = dataRow["id"].ToString();
                        _Clave = dataRow["inicpw"].ToString();
                        _Nombre = dataRow["nombrepw"].ToString();
                        // Throws if the id is not numeric; the wrapped exception carries the
                        // "Funciones.GetUsuarios" prefix.
                        _IdUsuarioMinetra = Convert.ToInt32(dataRow["id"].ToString());
                        _IdPuesto = 0;
                        _IdGrupoMinetra = 0;
                    }

                }
                else
                {
                    // With no users, any earlier choice stays in place.
                    MessageBox.Show("No existen usuarios para ser desplegados", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Funciones.GetUsuarios: " + ex.Message);
            }

        }
        /// <summary>
        /// Same as the user help, for groups; only the group id is kept non-zero.
        /// </summary>
        private void GetGrupos()
        {
            // Unlike the user help, this one does not wrap errors and gives no message when the
            // table is empty. An empty table leaves any earlier choice in place.
            DataTable dtGrupos = CLS_GROUP.GetAllGroups_();
            if (dtGrupos != null && dtGrupos.Rows.Count > 0)
            {
                // The help lists columns 1 and 2, and the selector then displays column 2's value.
                // The key comes from GROUP_NAME.
                DataRow dataRow = Funciones.ayudaF4x_(dtGrupos, "", "Ayuda de Grupos", dtGrupos.Columns[1].ColumnName, "Nombre", dtGrupos.Columns[2].ColumnName, "Descripcion", "", "", "", "");
                if (dataRow != null)
                {
                    UsuariocomboBoxEdit.EditValue = dataRow[dtGrupos.Columns[2].ColumnName].ToString();
                    // DataRow lookups ignore case when the names differ only in case, so "ID" here
                    // and "id" below read the same column.
                    _Id = dataRow["ID"].ToString();
                    _Clave = dataRow["GROUP_NAME"].ToString();
                    _Nombre = dataRow["GROUP_DESCRIPTION"].ToString();
                    _IdGrupoMinetra = Convert.ToInt32(dataRow["id"].ToString());
                    _IdPuesto = 0;
                    _IdUsuarioMinetra = 0;
                }
            }

        }
        /// <summary>
        /// Same as the user help, for positions; only the position id is kept non-zero.
        /// </summary>
        private void GetPuestos()
        {
            DataTable dtCuestos = CLS_PUESTO.GetAllPuestos_();
            if (dtCuestos != null && dtCuestos.Rows.Count > 0)
            {
                // Only column 2 is shown in this help, captioned Nombre.
                DataRow dataRow = Funciones.ayudaF4x_(dtCuestos, "", "Ayuda de Puestos", dtCuestos.Columns[2].ColumnName, "Nombre", "", "", "", "", "", "");
                if (dataRow != null)
                {
                    UsuariocomboBoxEdit.EditValue = dataRow[dtCuestos.Columns[2].ColumnName].ToString();
                    _Id = dataRow["ID"].ToString();
                    _Clave = dataRow["CVEPUESS"].ToString();
                    _Nombre = dataRow["DESPUESS"].ToString();
                    // _IdPuesto is read from the same id column as _Id.
                    _IdPuesto = Convert.ToInt32(dataRow["id"].ToString());
                    _IdGrupoMinetra = 0;
                    _IdUsuarioMinetra = 0;
                }

            }

        }

        /// <summary>
        /// Asks for confirmation, then saves the header record with "Total" when full access is
        /// ticked and "Personalizado" otherwise. Returns true only on a confirmed save with a
        /// non-negative result.
        /// </summary>
        private bool SaveUser()
        {
            if (MessageBox.Show("Desea guardar los permisos?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (_PermisosNavegador_Info == null)
                    return false;
                // The detail text names the type. Tipo GRUPO, for example, shows "Guardando
                // GRUPO".
                callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando " + _PermisosNavegador_Info.Tipo.ToUpper() });
                _PermisosNavegador_Info.Permiso = AccesoTotalcheckEdit.Checked == true ? "Total" : "Personalizado";
                // Runs on the UI thread between SHOWSPLASH and HIDESPLASH. An exception here skips
                // HIDESPLASH and reaches the caller's catch, whose ERROR step hides the splash.
                int res = _PermisosNavegador_BAL.Save(_PermisosNavegador_Info);
                callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.HIDESPLASH });
                if (res >= 0)
                    return true;
                else
                    return false;
            }
            // Declining the prompt also returns false, which keeps the wizard on the
            // employer-number page.
            return false;


        }
        /// <summary>
        /// Fills the form from an existing header record by matching the stored key against the
        /// user list; quotes are doubled so the key stays a valid DataTable filter literal. In edit
        /// mode the selector is locked.
        /// </summary>
        private void SetingUserValues()
        {

            if (_PermisosNavegador_Info != null)
            {
                // The stored key is compared with INICPW. A key ab'c becomes the filter
                // INICPW='ab''c'.
                DataRow[] dataRows = _User.GetSimpleHelpTable().Select("INICPW='" + (_PermisosNavegador_Info.Clave ?? "").Replace("'", "''") + "'");
                // The full-access box reflects the record even when the key no longer matches any
                // user.
                AccesoTotalcheckEdit.Checked = _PermisosNavegador_Info.Permiso == "Total" ? true : false;
                if (dataRows.Length > 0)
                {
                    // If several users share the key, only the first match is used.
                    UsuariocomboBoxEdit.EditValue = dataRows[0]["Login"].ToString();
                    _Clave = dataRows[0]["inicpw"].ToString();
                    _Nombre = dataRows[0]["nombrepw"].ToString();
                    _Tipo = CLS_Enums_Info.TypePermition.USUARIO.ToString();
                    _IdUsuarioMinetra = Convert.ToInt32(dataRows[0]["id"].ToString());
                    _IdPuesto = 0;
                    _IdGrupoMinetra = 0;
                    if (isEdit)
                        UsuariocomboBoxEdit.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Group version of the lookup above, matching the stored key against GROUP_NAME.
        /// </summary>
        private void SetinggroupValues()
        {
            if (_PermisosNavegador_Info != null)
            {
                DataTable dtGrupos = CLS_GROUP.GetAllGroups_();
                DataRow[] dataRows = dtGrupos.Select("GROUP_NAME='" + (_PermisosNavegador_Info.Clave ?? "").Replace("'", "''") + "'");
                AccesoTotalcheckEdit.Checked = _PermisosNavegador_Info.Permiso == "Total" ? true : false;
                if (dataRows.Length > 0)
                {
                    // Here the selector shows GROUP_NAME, whereas the group help shows column 2.
                    UsuariocomboBoxEdit.EditValue = dataRows[0]["GROUP_NAME"].ToString();
                    _Clave = dataRows[0]["GROUP_NAME"].ToString();
                    _Nombre = dataRows[0]["GROUP_DESCRIPTION"].ToString();
                    _Tipo = CLS_Enums_Info.TypePermition.GRUPO.ToString();
                    _IdUsuarioMinetra = 0;
                    _IdPuesto = 0;
                    _IdGrupoMinetra = Convert.ToInt32(dataRows[0]["id"].ToString());
                    if (isEdit)
                        UsuariocomboBoxEdit.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Position version of the lookup above, matching the stored key against CVEPUESS.
        /// </summary>
        private void SetingStandValues()
        {
            if (_PermisosNavegador_Info != null)
            {
                DataTable dtGrupos = CLS_PUESTO.GetAllPuestos_();
                DataRow[] dataRows = dtGrupos.Select("CVEPUESS='" + (_PermisosNavegador_Info.Clave ?? "").Replace("'", "''") + "'");
                AccesoTotalcheckEdit.Checked = _PermisosNavegador_Info.Permiso == "Total" ? true : false;
                if (dataRows.Length > 0)
                {
                    // The selector shows the position key CVEPUESS, which is also the stored key.
                    UsuariocomboBoxEdit.EditValue = dataRows[0]["CVEPUESS"].ToString();
                    _Clave = dataRows[0]["CVEPUESS"].ToString();
                    _Nombre = dataRows[0]["DESPUESS"].ToString();
                    _Tipo = CLS_Enums_Info.TypePermition.PUESTO.ToString();
                    _IdUsuarioMinetra = 0;
                    _IdPuesto = Convert.ToInt32(dataRows[0]["id"].ToString());
                    _IdGrupoMinetra = 0;
                    if (isEdit)
                        UsuariocomboBoxEdit.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Fills the employer-number grid once on load; an empty or null table leaves the grid
        /// unbound, and the preselection and save loops then see zero rows.
        /// </summary>
        private void LoadConfigurationInfonavit()
        {
            try
            {
                CLS_CredencialesInfonavit_BAL cLS_CredencialesInfonavit_BAL = new CLS_CredencialesInfonavit_BAL();
                // Called once from Load. The grid keeps this table for the whole wizard.
                DataTable dt = cLS_CredencialesInfonavit_BAL.getCredInfonavitwId();
                if (dt != null && dt.Rows.Count > 0)
                {
                    gridControlCredInfonavit.DataSource = dt;
                    gridViewCredInfonavit.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // Rethrown with a prefix so that Load's message box shows where the failure
                // happened.
                throw new Exception("LoadConfiguration: "+ ex.Message);
            }
        }
        /// <summary>
        /// Preselects the grid rows whose employer number already has a true Permiso for the chosen
        /// user, group or position. Errors are reported through the ERROR callback, and a failed
        /// load leaves nothing ticked.
        /// </summary>
        private void LoadPermisosInfonavit()
        {
            CLS_PermisosNavegadorInfonavit_BAL cLS_PermisosNavegadorInfonavit_BAL = new CLS_PermisosNavegadorInfonavit_BAL();
            _dtRes =null;
            try
            {
                // All ticks are cleared first. A target with no stored permissions therefore ends
                // with nothing selected.
                for (int u = 0; u < gridViewCredInfonavit.RowCount; u++)
                {
                    TempGridCheckMarksSelection.SelectRow(u, false);
                }
                // The user id is tried first, then the group id, then the position id. With all
                // three at zero no table is read and the grid stays cleared.
                if (_IdUsuarioMinetra > 0)
                {
                    _dtRes = cLS_PermisosNavegadorInfonavit_BAL.GetPermisoById(_IdUsuarioMinetra, _Tusr);
                }else if (_IdGrupoMinetra > 0)
                {
                    _dtRes = cLS_PermisosNavegadorInfonavit_BAL.GetPermisoById(_IdGrupoMinetra, _Tgrp);
                }
                else if (_IdPuesto > 0)
                {
                    _dtRes = cLS_PermisosNavegadorInfonavit_BAL.GetPermisoById(_IdPuesto, _Tpst);
                }
                if (_dtRes!=null && _dtRes.Rows.Count>0)
                {
                    for (int i = 0; i < _dtRes.Rows.Count; i++)
                    {
                        // Permiso must be a boolean column; a DBNull would throw and end the
                        // preselection through the catch.
                        if ((bool)_dtRes.Rows[i]["Permiso"])
                        {
                            // Matches against the grid's Id column by row handle, so the grid must
                            // be loaded before this runs, which the form load does.
                            for (int u = 0; u < gridViewCredInfonavit.RowCount; u++)
                            {
                                // Matching is by value. A stored idNumRegPatronal of 7 ticks every
                                // grid row whose Id is 7.
                                int val = Convert.ToInt32(_dtRes.Rows[i]["idNumRegPatronal"]);
                                int val2= Convert.ToInt32(gridViewCredInfonavit.GetRowCellValue(u, "Id"));
                                if (val == val2)
                                {
                                    TempGridCheckMarksSelection.SelectRow(u, true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go through the callback rather than upward, so the type page's validation
                // still finishes.
                callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.ERROR, MssgError = "LoadPermisosInfonavit: " + ex.Message });
            }
        }
        /// <summary>
        /// Writes one row per node of the given tree. Existing permissions are matched on both URL
        /// id and parent id; matched rows are saved only when the checked state differs, and
        /// unmatched nodes are always inserted with the current user, group and position ids, of
        /// which only one is non-zero.
        /// </summary>
        private void SavePermitions(TreeList Trelist)
        {
            try
            {
                CLS_URLPermisosNavegador_BAL cLS_URLPermisosNavegador_BAL = new CLS_URLPermisosNavegador_BAL();
                // Every node is compared or written, parents as well as leaves.
                foreach (TreeListNode node in Trelist.GetNodeList())
                {
                    // The data row is fetched by node id.
                    DataRow treeListwSelection = Trelist.GetDataRow(node.Id);
                    // NUM_DOC and idURLPadre must convert to integers; a null or empty parent
                    // value throws here before the empty check further down is reached, and the
                    // catch reports it through the ERROR callback and stops the rest of this tree.
                    int idurl = Convert.ToInt32(treeListwSelection["NUM_DOC"]);
                    int  idURLpadre = Convert.ToInt32(treeListwSelection["idURLPadre"]);
                    string name = treeListwSelection["Nombre"].ToString();
                    // Only the first match is used when duplicates exist for the same URL and
                    // parent.
                    List<CLS_URLPermisosNavegador_Info> permisosEncontrados = _URLPermisosNavegador_Info.FindAll(x => x.idURL == idurl && x.idPadre == idURLpadre);
                    
                    if (permisosEncontrados.Count > 0)
                    {
                        CLS_URLPermisosNavegador_Info URLPermisosNavegador_Info = permisosEncontrados[0];
                        // Skips the write when the state is unchanged, so untouched nodes produce
                        // no database traffic.
                        if (node.Checked != URLPermisosNavegador_Info.Permiso)
                        {
                            // The cached entry is updated too, so a later save in the same session
                            // compares against the new state.
                            URLPermisosNavegador_Info.Permiso = node.Checked;
                            cLS_URLPermisosNavegador_BAL.Save(URLPermisosNavegador_Info);
                        }

                    }
                    else
                    {
                        CLS_URLPermisosNavegador_Info NewURLPermisosNavegador_Info = new CLS_URLPermisosNavegador_Info();
                        NewURLPermisosNavegador_Info.idURL = idurl;
                        if (!String.IsNullOrWhiteSpace(treeListwSelection["idURLPadre"].ToString()))
                        {
                            NewURLPermisosNavegador_Info.idPadre = Convert.ToInt32(treeListwSelection["idURLPadre"]);
                        }
                        // All three ids are stored as they stand; the two left at zero by the
                        // selection helpers mark the kinds that do not apply.
                        NewURLPermisosNavegador_Info.idGrupo = _IdGrupoMinetra;
                        NewURLPermisosNavegador_Info.idUsuario= _IdUsuarioMinetra;
                        NewURLPermisosNavegador_Info.Permiso = node.Checked;
                        NewURLPermisosNavegador_Info.idPuesto = _IdPuesto;
                        cLS_URLPermisosNavegador_BAL.Save(NewURLPermisosNavegador_Info);
                    }

                }
            }
            catch (Exception ex)
            {
                    // An error ends this tree only. The caller goes on to the next portal.
                    callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.ERROR, MssgError = ex.Message });
            }
        }
        /// <summary>
        /// Clears the employer-number permissions of the current user, group or position first,
        /// then saves one row per ticked grid row. Exceptions are swallowed, so a failure here is
        /// silent while the other portals keep saving.
        /// </summary>
        private void SavePermitionsInfonavit()
        {
            try
            {
                CLS_PermisosNavegadorInfonavit_BAL cLS_PermisosNavegadorInfonavit_BAL = new CLS_PermisosNavegadorInfonavit_BAL();
                // This reset runs even with no ticked rows, so unticking everything leaves no
                // employer number assigned.
                cLS_PermisosNavegadorInfonavit_BAL.ActPermInfonavitbyIds(_IdUsuarioMinetra,_IdGrupoMinetra, _IdPuesto);
                if (gridViewCredInfonavit.RowCount>0)
                {
                    // SelectedCount is the number of ticked rows, and GetSelectedRow walks them by
                    // position within the selection.
                    if (TempGridCheckMarksSelection.SelectedCount > 0)
                    {
                        // A single info object is reused for every ticked row; each Save call
                        // receives it with the fields reset for that row.
                        CLS_PermisosNavegadorInfonavit_Info cLS_PermisosNavegadorInfonavit_Info = new CLS_PermisosNavegadorInfonavit_Info();
                        CLS_CredencialesInfonavit_BAL cLS_CredencialesInfonavit_BAL = new CLS_CredencialesInfonavit_BAL();
                        DataTable dt = cLS_CredencialesInfonavit_BAL.getCredInfonavitwId();
                        for (int i = 0; i < TempGridCheckMarksSelection.SelectedCount; i++)
                        {
                            int Id=0;
                            int IdNumRegPatronal=0;
                            // Ticked rows come back as DataRowView because the grid is bound to a
                            // DataTable.
                            DataRowView q = (DataRowView)TempGridCheckMarksSelection.GetSelectedRow(i);
                            if (q!=null)
                            {
                                // The grid's Id column is the employer-number id that is saved as
                                // idNumRePatronal.
                                IdNumRegPatronal= Convert.ToInt32(q.Row["Id"]);
                                // A row with an Id of 0 or less is still saved below, with Id 0
                                // and that employer-number id.
                                if (IdNumRegPatronal> 0)
                                {
                                    DataTable dtPermisosInfonavit = null;
                                    // Exactly one of the three ids is expected to be non-zero;
                                    // user wins over group, and group over position, if more than
                                    // one is set.
                                    if (_IdUsuarioMinetra> 0)
                                    {
                                        // The permission table is read again for every ticked row.
                                        dtPermisosInfonavit= cLS_PermisosNavegadorInfonavit_BAL.GetPermisoById(_IdUsuarioMinetra, _Tusr);
                                    }
                                    else
                                        if (_IdGrupoMinetra > 0)
                                    {
                                        dtPermisosInfonavit = cLS_PermisosNavegadorInfonavit_BAL.GetPermisoById(_IdGrupoMinetra, _Tgrp);
                                    }
                                    else
                                    if (_IdPuesto > 0)
                                    {
                                        dtPermisosInfonavit = cLS_PermisosNavegadorInfonavit_BAL.GetPermisoById(_IdPuesto, _Tpst);
                                    }
                                    if (dtPermisosInfonavit != null && dtPermisosInfonavit.Rows.Count > 0)
                                    {
                                        // Looks up an existing permission row for this employer
                                        // number so its Id is reused; when none exists Id stays 0
                                        // for a new record.
                                        DataRow[] rowInfonavitPermitions= dtPermisosInfonavit.Select(string.Format("idNumRegPatronal = {0}", IdNumRegPatronal));
                                        if (rowInfonavitPermitions!=null && rowInfonavitPermitions.Length>0)
                                        {
                                            Id= Convert.ToInt32(rowInfonavitPermitions[0]["Id"]);
                                        }
                                    }
                                }
                                cLS_PermisosNavegadorInfonavit_Info.Id = Id;
                                // Only ticked rows are written, always with Permiso true and
                                // idPadre 0.
                                cLS_PermisosNavegadorInfonavit_Info.Permiso = true;
                                cLS_PermisosNavegadorInfonavit_Info.idNumRePatronal =IdNumRegPatronal;
                                cLS_PermisosNavegadorInfonavit_Info.idPadre = 0;
                                cLS_PermisosNavegadorInfonavit_Info.idUsuario = _IdUsuarioMinetra;
                                cLS_PermisosNavegadorInfonavit_Info.idGrupo = _IdGrupoMinetra;
                                cLS_PermisosNavegadorInfonavit_Info.idPuesto = _IdPuesto;
                                cLS_PermisosNavegadorInfonavit_BAL.Save(cLS_PermisosNavegadorInfonavit_Info);
                            }
                        }
                    }
                }



            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }

        }
        /// <summary>
        /// Runs every background step on the form: BEGIN disables events, HIDESPLASH and ERROR
        /// re-enable them, FINISHED advances the wizard, and CLOSE closes the form.
        /// </summary>
        private void CallBack_GralCallBack(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                switch (e.Response.StepCustom)
                {
                    case CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.BEGIN:
                        bEnableEvents = false;
                        break;
                    case CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH:
                        // Each SHOWSPLASH replaces the texts, so the save thread's steps update
                        // one splash in place.
                        LoadingSplash.Show(e.Response.MssgGral, e.Response.MssgDet);
                        break;
                    case CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.ERROR:
                        {
                            bEnableEvents = true;
                            if (LoadingSplash.Visible)
                                LoadingSplash.Hide();
                            // The splash is hidden before the modal message appears.
                            MessageBox.Show(string.Format("{0}", e.Response.MssgError), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                    case CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWMESSAGE:
                        MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.FINISHED:
                        // Must be set before SetNextPage, because that raises the page validation
                        // again and the flag is what lets it pass without saving a second time.
                        isNextPage = true;
                        PermisoswizardControl.SetNextPage();
                        break;
                    case CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.HIDESPLASH:
                        bEnableEvents = true;
                        if (LoadingSplash.Visible)
                            LoadingSplash.Hide();
                        break;
                    case CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.PROGRAMMESSAGE:
                        SetProgramMessage(e.Response.MssgGral);
                        break;
                    case CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.CLOSE:
                        this.Close();
                        break;
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                // Errors inside the handler are shown here instead of reaching the code that
                // raised the event.
                MessageBox.Show(string.Format("CallBack_GralCallBack: {0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        /// <summary>
        /// Shared by every portal tree. Ticking or unticking a node applies the same state to all
        /// its descendants, then each ancestor is recomputed: it becomes checked if at least one
        /// direct child is checked, otherwise unchecked. For example, unticking the only checked
        /// child of a parent leaves that parent unchecked.
        /// </summary>
        private void PSattreeList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            TreeListNode node = e.Node;
            // Fires before the state flips, so Checked still holds the old value. A checked node
            // is being unticked, and UncheckAll applies to its subtree.
            if (node.Checked)
                node.UncheckAll();
            else
                node.CheckAll();
            // Walks up from the clicked node; the loop ends after the root, whose ParentNode is
            // null.
            while (node != null)
            {
                node = node.ParentNode;
                if (node == null)
                    break;
                // Ancestors are recomputed bottom-up from their direct children only. A
                // grandparent therefore sees its child's freshly set state.
                if (OneOfChildsIsChecked(node))
                    node.CheckState = CheckState.Checked;
                else
                    node.CheckState = CheckState.Unchecked;
            }
        }

        //Checks if any of the node children are checked
        bool OneOfChildsIsChecked(TreeListNode node)
        {
            // Only Checked counts, so an Indeterminate child counts as unchecked. A node with no
            // children gives false.
            bool result = false;
            foreach (TreeListNode childNode in node.Nodes)
            {
                if (childNode.CheckState == CheckState.Checked)
                {
                    result = true;
                }

            }
            return result;
        }

        /// <summary>
        /// Blocks going back from the final page after the permissions are saved.
        /// </summary>
        private void completionWizardPage1_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward)
                e.Valid = false;

        }

        private void AccesoTotalcheckEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With full access ticked, the page tree step is skipped and the wizard jumps straight to
        /// the employer-number page; e.Handled stops the default move to the page tree page.
        /// </summary>
        private void PermisoswizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Only the type page is redirected; from other pages the wizard moves as usual. On a
            // first pass the tree page's PageInit never runs, so the trees stay unbound and
            // SavePermitions finds no nodes.
            if (e.Page == TipoPermisowizardPage)
                if (AccesoTotalcheckEdit.Checked == true)
                {
                    PermisoswizardControl.SelectedPage = wizardPage1;

                    e.Handled = true;
                }
        }

        /// <summary>
        /// Handles the employer-number page, which is where all saving in the wizard starts. A
        /// backward move passes through without saving.
        /// </summary>
        private void wizardPage1_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            try
            {
                // Saving only happens when moving forward and before the background save has
                // finished; once isNextPage is set, later forward moves pass straight through
                // without saving again.
                if (e.Direction == Direction.Forward && !isNextPage)
                {
                    // The header record is saved first and synchronously; if the user declines the
                    // prompt or the save fails, the page stays put and no page permissions or
                    // employer numbers are written.
                    if (!SaveUser())
                    {
                        e.Valid=false;
                        return;
                    }
                    // The save work runs on a separate thread while this handler returns with
                    // e.Valid false, so the wizard stays on this page; the FINISHED event fired at
                    // the end of that thread sets isNextPage and calls SetNextPage, and the second
                    // pass through this handler skips saving because isNextPage is then true.
                    callBack.RunMethod(new Thread(() =>
                    {
                        try
                        {
                            // The portals save in a fixed order, with the employer numbers right
                            // after the INFONAVIT tree. Each step first updates the splash text.
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador SAT" });
                            SavePermitions(PSattreeList);
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador IMSS" });
                            SavePermitions(PImsstreeList);
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador INFONAVIT" });
                            SavePermitions(PInfonavittreeList);
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de NumRegPatronal INFONAVIT" });
                            SavePermitionsInfonavit();
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador COFEPRIS" });
                            SavePermitions(PCofepristreeList);
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador VUCEM" });
                            SavePermitions(PVUCEMtreeList);
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador FUNCION PUBLICA" });
                            SavePermitions(PFUNCIONPUBLICAtreeList);
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador SIPREDI" });
                            SavePermitions(PSIPREDItreeList);
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador PROCURA" });
                            SavePermitions(PPROCURAtreeList);
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador SISCON" });
                            SavePermitions(PSISCONtreeList);
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador COMPRANET" });
                            SavePermitions(PCOMPRANETtreeList);
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.SHOWSPLASH, MssgGral = "Espere un momento.", MssgDet = "Guardando Permisos de opciones para el Navegador PEMEX" });
                            SavePermitions(PPEMEXtreeList);
                        }
                        catch (Exception ex)
                        {
                            // Reached only by errors outside the per-tree catches, such as a
                            // failure while raising a splash step.
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.ERROR, MssgError =  ex.Message});
                        }
                        finally
                        {
                            // FINISHED fires even when a save step threw, so the wizard still
                            // advances after an error message; HIDESPLASH then re-enables events
                            // and hides the splash.
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.FINISHED });
                            callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.HIDESPLASH });

                        }

                    }));
                    // Always blocks the move here; the advance happens only through the FINISHED
                    // callback after the background thread ends.
                    e.Valid = false;
                }

            }
            catch (Exception ex)
            {
                // Failures in SaveUser or in starting the thread are shown through the ERROR step,
                // which also re-enables events and hides the splash.
                callBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = CLS_BPolicy.CLS_BackgroundResponseInfo_StepCustom.ERROR, MssgError = ex.Message });

            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer's component container, which owns PermisosimageCollection, then
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The wizard pages run welcome, type, page trees, employer numbers and
        /// completion. The eleven portal trees share one check handler and bind Permiso, CLAVE and
        /// IDPADRE. The type combo starts disabled, the completion page allows neither back nor
        /// cancel, and the employer-number grid is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigationPermissionsForm));
            this.PermisoslayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.PermisoswizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TipoPermisowizardPage = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.TipoPermisocomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.UsuariocomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.AccesoTotalcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PermisolayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.UsuariolayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.AccesoTotallayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.AsignacionPermisowizardPage = new DevExpress.XtraWizard.WizardPage();
            this.PermisosNavegacionlayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.PermisostabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.SATtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.PSattreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.IMSStabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.PImsstreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.INFONAVITtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.PInfonavittreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.COFEPRIStabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.PCofepristreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.VUCEMtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PVUCEMtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.FUNCIONPUBLICAtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PFUNCIONPUBLICAtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SIPREDItabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PSIPREDItreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn14 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PROCURAtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PPROCURAtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn15 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn16 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SISCONtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PSISCONtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn17 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn18 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.COMPRANETtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PCOMPRANETtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn19 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn20 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PEMEXtabNavigationPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.PPEMEXtreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn21 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn22 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PermisosNavegacionlayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlCredInfonavit = new DevExpress.XtraGrid.GridControl();
            this.gridViewCredInfonavit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumReg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PermisosimageCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermisoslayoutControl)).BeginInit();
            this.PermisoslayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PermisoswizardControl)).BeginInit();
            this.PermisoswizardControl.SuspendLayout();
            this.welcomeWizardPage.SuspendLayout();
            this.TipoPermisowizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPermisocomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsuariocomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccesoTotalcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermisolayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsuariolayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccesoTotallayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            this.AsignacionPermisowizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PermisosNavegacionlayoutControl)).BeginInit();
            this.PermisosNavegacionlayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PermisostabPane)).BeginInit();
            this.PermisostabPane.SuspendLayout();
            this.SATtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PSattreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.IMSStabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PImsstreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.INFONAVITtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PInfonavittreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.COFEPRIStabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PCofepristreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.VUCEMtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PVUCEMtreeList)).BeginInit();
            this.FUNCIONPUBLICAtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PFUNCIONPUBLICAtreeList)).BeginInit();
            this.SIPREDItabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PSIPREDItreeList)).BeginInit();
            this.PROCURAtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PPROCURAtreeList)).BeginInit();
            this.SISCONtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PSISCONtreeList)).BeginInit();
            this.COMPRANETtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PCOMPRANETtreeList)).BeginInit();
            this.PEMEXtabNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PPEMEXtreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermisosNavegacionlayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCredInfonavit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredInfonavit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermisosimageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(1001, 49);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.PermisoslayoutControl);
            this.ClientPanel.Size = new System.Drawing.Size(1001, 494);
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
            // PermisoslayoutControl
            // 
            this.PermisoslayoutControl.Controls.Add(this.PermisoswizardControl);
            this.PermisoslayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PermisoslayoutControl.Location = new System.Drawing.Point(0, 0);
            this.PermisoslayoutControl.Name = "PermisoslayoutControl";
            this.PermisoslayoutControl.Root = this.Root;
            this.PermisoslayoutControl.Size = new System.Drawing.Size(1001, 494);
            this.PermisoslayoutControl.TabIndex = 0;
            this.PermisoslayoutControl.Text = "layoutControl1";
            // 
            // PermisoswizardControl
            // 
            this.PermisoswizardControl.Controls.Add(this.welcomeWizardPage);
            this.PermisoswizardControl.Controls.Add(this.TipoPermisowizardPage);
            this.PermisoswizardControl.Controls.Add(this.completionWizardPage1);
            this.PermisoswizardControl.Controls.Add(this.AsignacionPermisowizardPage);
            this.PermisoswizardControl.Controls.Add(this.wizardPage1);
            this.PermisoswizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PermisoswizardControl.Name = "PermisoswizardControl";
            this.PermisoswizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.TipoPermisowizardPage,
            this.AsignacionPermisowizardPage,
            this.wizardPage1,
            this.completionWizardPage1});
            this.PermisoswizardControl.Size = new System.Drawing.Size(993, 486);
            this.PermisoswizardControl.Text = "Asignar permiso";
            this.PermisoswizardControl.UseCancelButton = false;
            this.PermisoswizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.PermisoswizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.PermisoswizardControl_NextClick);
            // 
            // welcomeWizardPage
            // 
            this.welcomeWizardPage.Controls.Add(this.labelControl1);
            this.welcomeWizardPage.IntroductionText = "Bienvenido a la sección de configuración de permisos del Navegador Fiscal.\r\n\r\nPodrá establecer permisos por Usuario, Grupos o Puestos de Minetra.";
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            this.welcomeWizardPage.ProceedText = "";
            this.welcomeWizardPage.Size = new System.Drawing.Size(933, 318);
            this.welcomeWizardPage.Text = "Navegador Fiscal";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(16, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(641, 145);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Bienvenido a la sección de configuración de permisos del \r\nNavegador Fiscal.\r\n\r\nPodrá establecer permisos por usuario, grupos o puestos de \r\nMinetra.";
            // 
            // TipoPermisowizardPage
            // 
            this.TipoPermisowizardPage.Controls.Add(this.layoutControl1);
            this.TipoPermisowizardPage.DescriptionText = "";
            this.TipoPermisowizardPage.Name = "TipoPermisowizardPage";
            this.TipoPermisowizardPage.Size = new System.Drawing.Size(933, 318);
            this.TipoPermisowizardPage.Text = "Navegador Fiscal";
            this.TipoPermisowizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.TipoPermisowizardPage_PageValidating);
            this.TipoPermisowizardPage.PageInit += new System.EventHandler(this.TipoPermisowizardPage_PageInit);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.TipoPermisocomboBoxEdit);
            this.layoutControl1.Controls.Add(this.UsuariocomboBoxEdit);
            this.layoutControl1.Controls.Add(this.AccesoTotalcheckEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2947, 195, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(933, 318);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // TipoPermisocomboBoxEdit
            // 
            this.TipoPermisocomboBoxEdit.Enabled = false;
            this.TipoPermisocomboBoxEdit.Location = new System.Drawing.Point(78, 12);
            this.TipoPermisocomboBoxEdit.MenuManager = this.RibbonControl;
            this.TipoPermisocomboBoxEdit.Name = "TipoPermisocomboBoxEdit";
            this.TipoPermisocomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TipoPermisocomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Usuario",
            "Grupos",
            "Puesto"});
            this.TipoPermisocomboBoxEdit.Size = new System.Drawing.Size(342, 20);
            this.TipoPermisocomboBoxEdit.StyleController = this.layoutControl1;
            this.TipoPermisocomboBoxEdit.TabIndex = 4;
            this.TipoPermisocomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.TipoPermisocomboBoxEdit_SelectedIndexChanged);
            // 
            // UsuariocomboBoxEdit
            // 
            this.UsuariocomboBoxEdit.Location = new System.Drawing.Point(78, 36);
            this.UsuariocomboBoxEdit.MenuManager = this.RibbonControl;
            this.UsuariocomboBoxEdit.Name = "UsuariocomboBoxEdit";
            this.UsuariocomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UsuariocomboBoxEdit.Size = new System.Drawing.Size(342, 20);
            this.UsuariocomboBoxEdit.StyleController = this.layoutControl1;
            this.UsuariocomboBoxEdit.TabIndex = 5;
            this.UsuariocomboBoxEdit.Click += new System.EventHandler(this.UsuariocomboBoxEdit_Click);
            // 
            // AccesoTotalcheckEdit
            // 
            this.AccesoTotalcheckEdit.Location = new System.Drawing.Point(26, 60);
            this.AccesoTotalcheckEdit.MenuManager = this.RibbonControl;
            this.AccesoTotalcheckEdit.Name = "AccesoTotalcheckEdit";
            this.AccesoTotalcheckEdit.Properties.Caption = "Acceso total";
            this.AccesoTotalcheckEdit.Size = new System.Drawing.Size(394, 19);
            this.AccesoTotalcheckEdit.StyleController = this.layoutControl1;
            this.AccesoTotalcheckEdit.TabIndex = 6;
            this.AccesoTotalcheckEdit.CheckedChanged += new System.EventHandler(this.AccesoTotalcheckEdit_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.PermisolayoutControl,
            this.UsuariolayoutControl,
            this.emptySpaceItem3,
            this.AccesoTotallayoutControl,
            this.emptySpaceItem2,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(933, 318);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // PermisolayoutControl
            // 
            this.PermisolayoutControl.Control = this.TipoPermisocomboBoxEdit;
            this.PermisolayoutControl.Location = new System.Drawing.Point(14, 0);
            this.PermisolayoutControl.Name = "PermisolayoutControl";
            this.PermisolayoutControl.Size = new System.Drawing.Size(398, 24);
            this.PermisolayoutControl.Text = "Asignar a:";
            this.PermisolayoutControl.TextSize = new System.Drawing.Size(49, 13);
            // 
            // UsuariolayoutControl
            // 
            this.UsuariolayoutControl.Control = this.UsuariocomboBoxEdit;
            this.UsuariolayoutControl.Location = new System.Drawing.Point(14, 24);
            this.UsuariolayoutControl.Name = "UsuariolayoutControl";
            this.UsuariolayoutControl.Size = new System.Drawing.Size(398, 24);
            this.UsuariolayoutControl.Text = "Usuario:";
            this.UsuariolayoutControl.TextSize = new System.Drawing.Size(49, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(14, 298);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccesoTotallayoutControl
            // 
            this.AccesoTotallayoutControl.Control = this.AccesoTotalcheckEdit;
            this.AccesoTotallayoutControl.Location = new System.Drawing.Point(14, 48);
            this.AccesoTotallayoutControl.Name = "AccesoTotallayoutControl";
            this.AccesoTotallayoutControl.Size = new System.Drawing.Size(398, 23);
            this.AccesoTotallayoutControl.TextSize = new System.Drawing.Size(0, 0);
            this.AccesoTotallayoutControl.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(14, 71);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(899, 227);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(412, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(501, 71);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.AllowBack = false;
            this.completionWizardPage1.AllowCancel = false;
            this.completionWizardPage1.Controls.Add(this.labelControl2);
            this.completionWizardPage1.FinishText = "Permisos configurados de manera correcta para el \r\nUsuario/Grupo/Puesto NASA.";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.ProceedText = "";
            this.completionWizardPage1.Size = new System.Drawing.Size(933, 318);
            this.completionWizardPage1.Text = "Navegador Fiscal";
            this.completionWizardPage1.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.completionWizardPage1_PageValidating);
            this.completionWizardPage1.PageInit += new System.EventHandler(this.completionWizardPage1_PageInit);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(22, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(442, 58);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Permisos configurados de manera correcta para el \r\nusuario/Grupo/Puesto NASA.";
            // 
            // AsignacionPermisowizardPage
            // 
            this.AsignacionPermisowizardPage.Controls.Add(this.PermisosNavegacionlayoutControl);
            this.AsignacionPermisowizardPage.DescriptionText = "";
            this.AsignacionPermisowizardPage.Name = "AsignacionPermisowizardPage";
            this.AsignacionPermisowizardPage.Size = new System.Drawing.Size(933, 318);
            this.AsignacionPermisowizardPage.Text = "Permisos de Navegacion";
            this.AsignacionPermisowizardPage.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.AsignacionPermisowizardPage_PageValidating);
            this.AsignacionPermisowizardPage.PageInit += new System.EventHandler(this.AsignacionPermisowizardPage_PageInit);
            // 
            // PermisosNavegacionlayoutControl
            // 
            this.PermisosNavegacionlayoutControl.Controls.Add(this.PermisostabPane);
            this.PermisosNavegacionlayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PermisosNavegacionlayoutControl.Location = new System.Drawing.Point(0, 0);
            this.PermisosNavegacionlayoutControl.Name = "PermisosNavegacionlayoutControl";
            this.PermisosNavegacionlayoutControl.Root = this.PermisosNavegacionlayoutControlGroup;
            this.PermisosNavegacionlayoutControl.Size = new System.Drawing.Size(933, 318);
            this.PermisosNavegacionlayoutControl.TabIndex = 0;
            this.PermisosNavegacionlayoutControl.Text = "layoutControl2";
            // 
            // PermisostabPane
            // 
            this.PermisostabPane.Controls.Add(this.SATtabNavigationPage);
            this.PermisostabPane.Controls.Add(this.IMSStabNavigationPage);
            this.PermisostabPane.Controls.Add(this.INFONAVITtabNavigationPage);
            this.PermisostabPane.Controls.Add(this.COFEPRIStabNavigationPage);
            this.PermisostabPane.Controls.Add(this.VUCEMtabNavigationPage);
            this.PermisostabPane.Controls.Add(this.FUNCIONPUBLICAtabNavigationPage);
            this.PermisostabPane.Controls.Add(this.SIPREDItabNavigationPage);
            this.PermisostabPane.Controls.Add(this.PROCURAtabNavigationPage);
            this.PermisostabPane.Controls.Add(this.SISCONtabNavigationPage);
            this.PermisostabPane.Controls.Add(this.COMPRANETtabNavigationPage);
            this.PermisostabPane.Controls.Add(this.PEMEXtabNavigationPage);
            this.PermisostabPane.Location = new System.Drawing.Point(12, 12);
            this.PermisostabPane.Name = "PermisostabPane";
            this.PermisostabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.SATtabNavigationPage,
            this.IMSStabNavigationPage,
            this.INFONAVITtabNavigationPage,
            this.COFEPRIStabNavigationPage,
            this.VUCEMtabNavigationPage,
            this.FUNCIONPUBLICAtabNavigationPage,
            this.SIPREDItabNavigationPage,
            this.PROCURAtabNavigationPage,
            this.SISCONtabNavigationPage,
            this.COMPRANETtabNavigationPage,
            this.PEMEXtabNavigationPage});
            this.PermisostabPane.RegularSize = new System.Drawing.Size(909, 294);
            this.PermisostabPane.SelectedPage = this.SATtabNavigationPage;
            this.PermisostabPane.Size = new System.Drawing.Size(909, 294);
            this.PermisostabPane.TabIndex = 12;
            // 
            // SATtabNavigationPage
            // 
            this.SATtabNavigationPage.Caption = "SAT";
            this.SATtabNavigationPage.Controls.Add(this.layoutControl5);
            this.SATtabNavigationPage.Name = "SATtabNavigationPage";
            this.SATtabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.PSattreeList);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(909, 267);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // PSattreeList
            // 
            this.PSattreeList.CheckBoxFieldName = "Permiso";
            this.PSattreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn5,
            this.treeListColumn6});
            this.PSattreeList.KeyFieldName = "CLAVE";
            this.PSattreeList.Location = new System.Drawing.Point(12, 12);
            this.PSattreeList.MenuManager = this.RibbonControl;
            this.PSattreeList.Name = "PSattreeList";
            this.PSattreeList.OptionsBehavior.Editable = false;
            this.PSattreeList.OptionsSelection.MultiSelect = true;
            this.PSattreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PSattreeList.ParentFieldName = "IDPADRE";
            this.PSattreeList.Size = new System.Drawing.Size(885, 243);
            this.PSattreeList.TabIndex = 10;
            this.PSattreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Página";
            this.treeListColumn5.FieldName = "Nombre";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 0;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "CLAVE";
            this.treeListColumn6.FieldName = "CLAVE";
            this.treeListColumn6.Name = "treeListColumn6";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(909, 267);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PSattreeList;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(889, 247);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // IMSStabNavigationPage
            // 
            this.IMSStabNavigationPage.Caption = "IMSS";
            this.IMSStabNavigationPage.Controls.Add(this.layoutControl4);
            this.IMSStabNavigationPage.Name = "IMSStabNavigationPage";
            this.IMSStabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.PImsstreeList);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(909, 267);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // PImsstreeList
            // 
            this.PImsstreeList.CheckBoxFieldName = "Permiso";
            this.PImsstreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3,
            this.treeListColumn4});
            this.PImsstreeList.KeyFieldName = "CLAVE";
            this.PImsstreeList.Location = new System.Drawing.Point(12, 12);
            this.PImsstreeList.MenuManager = this.RibbonControl;
            this.PImsstreeList.Name = "PImsstreeList";
            this.PImsstreeList.OptionsBehavior.Editable = false;
            this.PImsstreeList.OptionsSelection.MultiSelect = true;
            this.PImsstreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PImsstreeList.ParentFieldName = "IDPADRE";
            this.PImsstreeList.Size = new System.Drawing.Size(885, 243);
            this.PImsstreeList.TabIndex = 11;
            this.PImsstreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Página";
            this.treeListColumn3.FieldName = "Nombre";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "CLAVE";
            this.treeListColumn4.FieldName = "CLAVE";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(909, 267);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.PImsstreeList;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(889, 247);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // INFONAVITtabNavigationPage
            // 
            this.INFONAVITtabNavigationPage.Caption = "INFONAVIT";
            this.INFONAVITtabNavigationPage.Controls.Add(this.layoutControl3);
            this.INFONAVITtabNavigationPage.Name = "INFONAVITtabNavigationPage";
            this.INFONAVITtabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.PInfonavittreeList);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(909, 267);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // PInfonavittreeList
            // 
            this.PInfonavittreeList.CheckBoxFieldName = "Permiso";
            this.PInfonavittreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.PInfonavittreeList.KeyFieldName = "CLAVE";
            this.PInfonavittreeList.Location = new System.Drawing.Point(12, 12);
            this.PInfonavittreeList.MenuManager = this.RibbonControl;
            this.PInfonavittreeList.Name = "PInfonavittreeList";
            this.PInfonavittreeList.OptionsBehavior.Editable = false;
            this.PInfonavittreeList.OptionsSelection.MultiSelect = true;
            this.PInfonavittreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PInfonavittreeList.ParentFieldName = "IDPADRE";
            this.PInfonavittreeList.Size = new System.Drawing.Size(885, 243);
            this.PInfonavittreeList.TabIndex = 12;
            this.PInfonavittreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Página";
            this.treeListColumn1.FieldName = "Nombre";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "NUM_DOC";
            this.treeListColumn2.FieldName = "NUM_DOC";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(909, 267);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.PInfonavittreeList;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(889, 247);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // COFEPRIStabNavigationPage
            // 
            this.COFEPRIStabNavigationPage.Caption = "COFEPRIS";
            this.COFEPRIStabNavigationPage.Controls.Add(this.layoutControl2);
            this.COFEPRIStabNavigationPage.Name = "COFEPRIStabNavigationPage";
            this.COFEPRIStabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.PCofepristreeList);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(909, 267);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // PCofepristreeList
            // 
            this.PCofepristreeList.CheckBoxFieldName = "Permiso";
            this.PCofepristreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn7,
            this.treeListColumn8});
            this.PCofepristreeList.KeyFieldName = "CLAVE";
            this.PCofepristreeList.Location = new System.Drawing.Point(12, 12);
            this.PCofepristreeList.MenuManager = this.RibbonControl;
            this.PCofepristreeList.Name = "PCofepristreeList";
            this.PCofepristreeList.OptionsBehavior.Editable = false;
            this.PCofepristreeList.OptionsSelection.MultiSelect = true;
            this.PCofepristreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PCofepristreeList.ParentFieldName = "IDPADRE";
            this.PCofepristreeList.Size = new System.Drawing.Size(885, 243);
            this.PCofepristreeList.TabIndex = 11;
            this.PCofepristreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "Página";
            this.treeListColumn7.FieldName = "Nombre";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 0;
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.Caption = "NUM_DOC";
            this.treeListColumn8.FieldName = "NUM_DOC";
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(909, 267);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PCofepristreeList;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(889, 247);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // VUCEMtabNavigationPage
            // 
            this.VUCEMtabNavigationPage.Caption = "VUCEM";
            this.VUCEMtabNavigationPage.Controls.Add(this.PVUCEMtreeList);
            this.VUCEMtabNavigationPage.Name = "VUCEMtabNavigationPage";
            this.VUCEMtabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // PVUCEMtreeList
            // 
            this.PVUCEMtreeList.CheckBoxFieldName = "Permiso";
            this.PVUCEMtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn9,
            this.treeListColumn10});
            this.PVUCEMtreeList.KeyFieldName = "CLAVE";
            this.PVUCEMtreeList.Location = new System.Drawing.Point(12, 12);
            this.PVUCEMtreeList.MenuManager = this.RibbonControl;
            this.PVUCEMtreeList.Name = "PVUCEMtreeList";
            this.PVUCEMtreeList.OptionsBehavior.Editable = false;
            this.PVUCEMtreeList.OptionsSelection.MultiSelect = true;
            this.PVUCEMtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PVUCEMtreeList.ParentFieldName = "IDPADRE";
            this.PVUCEMtreeList.Size = new System.Drawing.Size(885, 243);
            this.PVUCEMtreeList.TabIndex = 11;
            this.PVUCEMtreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.Caption = "Página";
            this.treeListColumn9.FieldName = "Nombre";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 0;
            // 
            // treeListColumn10
            // 
            this.treeListColumn10.Caption = "CLAVE";
            this.treeListColumn10.FieldName = "CLAVE";
            this.treeListColumn10.Name = "treeListColumn10";
            // 
            // FUNCIONPUBLICAtabNavigationPage
            // 
            this.FUNCIONPUBLICAtabNavigationPage.Caption = "FUNCIÓN PUBLICA";
            this.FUNCIONPUBLICAtabNavigationPage.Controls.Add(this.PFUNCIONPUBLICAtreeList);
            this.FUNCIONPUBLICAtabNavigationPage.Name = "FUNCIONPUBLICAtabNavigationPage";
            this.FUNCIONPUBLICAtabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // PFUNCIONPUBLICAtreeList
            // 
            this.PFUNCIONPUBLICAtreeList.CheckBoxFieldName = "Permiso";
            this.PFUNCIONPUBLICAtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn11,
            this.treeListColumn12});
            this.PFUNCIONPUBLICAtreeList.KeyFieldName = "CLAVE";
            this.PFUNCIONPUBLICAtreeList.Location = new System.Drawing.Point(12, 12);
            this.PFUNCIONPUBLICAtreeList.MenuManager = this.RibbonControl;
            this.PFUNCIONPUBLICAtreeList.Name = "PFUNCIONPUBLICAtreeList";
            this.PFUNCIONPUBLICAtreeList.OptionsBehavior.Editable = false;
            this.PFUNCIONPUBLICAtreeList.OptionsSelection.MultiSelect = true;
            this.PFUNCIONPUBLICAtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PFUNCIONPUBLICAtreeList.ParentFieldName = "IDPADRE";
            this.PFUNCIONPUBLICAtreeList.Size = new System.Drawing.Size(885, 243);
            this.PFUNCIONPUBLICAtreeList.TabIndex = 11;
            this.PFUNCIONPUBLICAtreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn11
            // 
            this.treeListColumn11.Caption = "Página";
            this.treeListColumn11.FieldName = "Nombre";
            this.treeListColumn11.Name = "treeListColumn11";
            this.treeListColumn11.Visible = true;
            this.treeListColumn11.VisibleIndex = 0;
            // 
            // treeListColumn12
            // 
            this.treeListColumn12.Caption = "CLAVE";
            this.treeListColumn12.FieldName = "CLAVE";
            this.treeListColumn12.Name = "treeListColumn12";
            // 
            // SIPREDItabNavigationPage
            // 
            this.SIPREDItabNavigationPage.Caption = "SIPREDI";
            this.SIPREDItabNavigationPage.Controls.Add(this.PSIPREDItreeList);
            this.SIPREDItabNavigationPage.Name = "SIPREDItabNavigationPage";
            this.SIPREDItabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // PSIPREDItreeList
            // 
            this.PSIPREDItreeList.CheckBoxFieldName = "Permiso";
            this.PSIPREDItreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn13,
            this.treeListColumn14});
            this.PSIPREDItreeList.KeyFieldName = "CLAVE";
            this.PSIPREDItreeList.Location = new System.Drawing.Point(12, 12);
            this.PSIPREDItreeList.MenuManager = this.RibbonControl;
            this.PSIPREDItreeList.Name = "PSIPREDItreeList";
            this.PSIPREDItreeList.OptionsBehavior.Editable = false;
            this.PSIPREDItreeList.OptionsSelection.MultiSelect = true;
            this.PSIPREDItreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PSIPREDItreeList.ParentFieldName = "IDPADRE";
            this.PSIPREDItreeList.Size = new System.Drawing.Size(885, 243);
            this.PSIPREDItreeList.TabIndex = 11;
            this.PSIPREDItreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn13
            // 
            this.treeListColumn13.Caption = "Página";
            this.treeListColumn13.FieldName = "Nombre";
            this.treeListColumn13.Name = "treeListColumn13";
            this.treeListColumn13.Visible = true;
            this.treeListColumn13.VisibleIndex = 0;
            // 
            // treeListColumn14
            // 
            this.treeListColumn14.Caption = "CLAVE";
            this.treeListColumn14.FieldName = "CLAVE";
            this.treeListColumn14.Name = "treeListColumn14";
            // 
            // PROCURAtabNavigationPage
            // 
            this.PROCURAtabNavigationPage.Caption = "PROCURA";
            this.PROCURAtabNavigationPage.Controls.Add(this.PPROCURAtreeList);
            this.PROCURAtabNavigationPage.Name = "PROCURAtabNavigationPage";
            this.PROCURAtabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // PPROCURAtreeList
            // 
            this.PPROCURAtreeList.CheckBoxFieldName = "Permiso";
            this.PPROCURAtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn15,
            this.treeListColumn16});
            this.PPROCURAtreeList.KeyFieldName = "CLAVE";
            this.PPROCURAtreeList.Location = new System.Drawing.Point(12, 12);
            this.PPROCURAtreeList.MenuManager = this.RibbonControl;
            this.PPROCURAtreeList.Name = "PPROCURAtreeList";
            this.PPROCURAtreeList.OptionsBehavior.Editable = false;
            this.PPROCURAtreeList.OptionsSelection.MultiSelect = true;
            this.PPROCURAtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PPROCURAtreeList.ParentFieldName = "IDPADRE";
            this.PPROCURAtreeList.Size = new System.Drawing.Size(885, 243);
            this.PPROCURAtreeList.TabIndex = 11;
            this.PPROCURAtreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn15
            // 
            this.treeListColumn15.Caption = "Página";
            this.treeListColumn15.FieldName = "Nombre";
            this.treeListColumn15.Name = "treeListColumn15";
            this.treeListColumn15.Visible = true;
            this.treeListColumn15.VisibleIndex = 0;
            // 
            // treeListColumn16
            // 
            this.treeListColumn16.Caption = "CLAVE";
            this.treeListColumn16.FieldName = "CLAVE";
            this.treeListColumn16.Name = "treeListColumn16";
            // 
            // SISCONtabNavigationPage
            // 
            this.SISCONtabNavigationPage.Caption = "SISCON";
            this.SISCONtabNavigationPage.Controls.Add(this.PSISCONtreeList);
            this.SISCONtabNavigationPage.Name = "SISCONtabNavigationPage";
            this.SISCONtabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // PSISCONtreeList
            // 
            this.PSISCONtreeList.CheckBoxFieldName = "Permiso";
            this.PSISCONtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn17,
            this.treeListColumn18});
            this.PSISCONtreeList.KeyFieldName = "CLAVE";
            this.PSISCONtreeList.Location = new System.Drawing.Point(12, 12);
            this.PSISCONtreeList.MenuManager = this.RibbonControl;
            this.PSISCONtreeList.Name = "PSISCONtreeList";
            this.PSISCONtreeList.OptionsBehavior.Editable = false;
            this.PSISCONtreeList.OptionsSelection.MultiSelect = true;
            this.PSISCONtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PSISCONtreeList.ParentFieldName = "IDPADRE";
            this.PSISCONtreeList.Size = new System.Drawing.Size(885, 243);
            this.PSISCONtreeList.TabIndex = 11;
            this.PSISCONtreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn17
            // 
            this.treeListColumn17.Caption = "Página";
            this.treeListColumn17.FieldName = "Nombre";
            this.treeListColumn17.Name = "treeListColumn17";
            this.treeListColumn17.Visible = true;
            this.treeListColumn17.VisibleIndex = 0;
            // 
            // treeListColumn18
            // 
            this.treeListColumn18.Caption = "CLAVE";
            this.treeListColumn18.FieldName = "CLAVE";
            this.treeListColumn18.Name = "treeListColumn18";
            // 
            // COMPRANETtabNavigationPage
            // 
            this.COMPRANETtabNavigationPage.Caption = "COMPRANET";
            this.COMPRANETtabNavigationPage.Controls.Add(this.PCOMPRANETtreeList);
            this.COMPRANETtabNavigationPage.Name = "COMPRANETtabNavigationPage";
            this.COMPRANETtabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // PCOMPRANETtreeList
            // 
            this.PCOMPRANETtreeList.CheckBoxFieldName = "Permiso";
            this.PCOMPRANETtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn19,
            this.treeListColumn20});
            this.PCOMPRANETtreeList.KeyFieldName = "CLAVE";
            this.PCOMPRANETtreeList.Location = new System.Drawing.Point(12, 12);
            this.PCOMPRANETtreeList.MenuManager = this.RibbonControl;
            this.PCOMPRANETtreeList.Name = "PCOMPRANETtreeList";
            this.PCOMPRANETtreeList.OptionsBehavior.Editable = false;
            this.PCOMPRANETtreeList.OptionsSelection.MultiSelect = true;
            this.PCOMPRANETtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PCOMPRANETtreeList.ParentFieldName = "IDPADRE";
            this.PCOMPRANETtreeList.Size = new System.Drawing.Size(885, 243);
            this.PCOMPRANETtreeList.TabIndex = 11;
            this.PCOMPRANETtreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn19
            // 
            this.treeListColumn19.Caption = "Página";
            this.treeListColumn19.FieldName = "Nombre";
            this.treeListColumn19.Name = "treeListColumn19";
            this.treeListColumn19.Visible = true;
            this.treeListColumn19.VisibleIndex = 0;
            // 
            // treeListColumn20
            // 
            this.treeListColumn20.Caption = "CLAVE";
            this.treeListColumn20.FieldName = "CLAVE";
            this.treeListColumn20.Name = "treeListColumn20";
            // 
            // PEMEXtabNavigationPage
            // 
            this.PEMEXtabNavigationPage.Caption = "PEMEX";
            this.PEMEXtabNavigationPage.Controls.Add(this.PPEMEXtreeList);
            this.PEMEXtabNavigationPage.Name = "PEMEXtabNavigationPage";
            this.PEMEXtabNavigationPage.Size = new System.Drawing.Size(909, 267);
            // 
            // PPEMEXtreeList
            // 
            this.PPEMEXtreeList.CheckBoxFieldName = "Permiso";
            this.PPEMEXtreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn21,
            this.treeListColumn22});
            this.PPEMEXtreeList.KeyFieldName = "CLAVE";
            this.PPEMEXtreeList.Location = new System.Drawing.Point(12, 12);
            this.PPEMEXtreeList.MenuManager = this.RibbonControl;
            this.PPEMEXtreeList.Name = "PPEMEXtreeList";
            this.PPEMEXtreeList.OptionsBehavior.Editable = false;
            this.PPEMEXtreeList.OptionsSelection.MultiSelect = true;
            this.PPEMEXtreeList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.PPEMEXtreeList.ParentFieldName = "IDPADRE";
            this.PPEMEXtreeList.Size = new System.Drawing.Size(885, 243);
            this.PPEMEXtreeList.TabIndex = 11;
            this.PPEMEXtreeList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.PSattreeList_BeforeCheckNode);
            // 
            // treeListColumn21
            // 
            this.treeListColumn21.Caption = "Página";
            this.treeListColumn21.FieldName = "Nombre";
            this.treeListColumn21.Name = "treeListColumn21";
            this.treeListColumn21.Visible = true;
            this.treeListColumn21.VisibleIndex = 0;
            // 
            // treeListColumn22
            // 
            this.treeListColumn22.Caption = "CLAVE";
            this.treeListColumn22.FieldName = "CLAVE";
            this.treeListColumn22.Name = "treeListColumn22";
            // 
            // PermisosNavegacionlayoutControlGroup
            // 
            this.PermisosNavegacionlayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.PermisosNavegacionlayoutControlGroup.GroupBordersVisible = false;
            this.PermisosNavegacionlayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.PermisosNavegacionlayoutControlGroup.Name = "Root";
            this.PermisosNavegacionlayoutControlGroup.Size = new System.Drawing.Size(933, 318);
            this.PermisosNavegacionlayoutControlGroup.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PermisostabPane;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(913, 298);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.layoutControl6);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(933, 318);
            this.wizardPage1.Text = "Permisos Infonavit";
            this.wizardPage1.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPage1_PageValidating);
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.groupControl1);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(933, 318);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.layoutControl7);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(909, 294);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Número Registro Patronal";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.gridControlCredInfonavit);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(2, 20);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(905, 272);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // gridControlCredInfonavit
            // 
            this.gridControlCredInfonavit.Location = new System.Drawing.Point(12, 12);
            this.gridControlCredInfonavit.MainView = this.gridViewCredInfonavit;
            this.gridControlCredInfonavit.Name = "gridControlCredInfonavit";
            this.gridControlCredInfonavit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditPass});
            this.gridControlCredInfonavit.Size = new System.Drawing.Size(881, 248);
            this.gridControlCredInfonavit.TabIndex = 8;
            this.gridControlCredInfonavit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCredInfonavit});
            // 
            // gridViewCredInfonavit
            // 
            this.gridViewCredInfonavit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnId,
            this.gridColumnNumReg,
            this.gridColumnEmail,
            this.gridColumnPass});
            this.gridViewCredInfonavit.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewCredInfonavit.GridControl = this.gridControlCredInfonavit;
            this.gridViewCredInfonavit.Name = "gridViewCredInfonavit";
            this.gridViewCredInfonavit.OptionsBehavior.Editable = false;
            this.gridViewCredInfonavit.OptionsBehavior.ReadOnly = true;
            // 
            // gridColumnId
            // 
            this.gridColumnId.Caption = "Id";
            this.gridColumnId.FieldName = "Id";
            this.gridColumnId.Name = "gridColumnId";
            this.gridColumnId.Visible = true;
            this.gridColumnId.VisibleIndex = 0;
            // 
            // gridColumnNumReg
            // 
            this.gridColumnNumReg.Caption = "Número Registro Patronal";
            this.gridColumnNumReg.FieldName = "NumeroDeRegistro";
            this.gridColumnNumReg.Name = "gridColumnNumReg";
            this.gridColumnNumReg.Visible = true;
            this.gridColumnNumReg.VisibleIndex = 1;
            // 
            // gridColumnEmail
            // 
            this.gridColumnEmail.Caption = "Correo Electrónico";
            this.gridColumnEmail.FieldName = "CorreoElectronico";
            this.gridColumnEmail.Name = "gridColumnEmail";
            this.gridColumnEmail.Visible = true;
            this.gridColumnEmail.VisibleIndex = 2;
            // 
            // gridColumnPass
            // 
            this.gridColumnPass.Caption = "Contraseña";
            this.gridColumnPass.ColumnEdit = this.repositoryItemTextEditPass;
            this.gridColumnPass.DisplayFormat.FormatString = "*";
            this.gridColumnPass.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumnPass.FieldName = "Password";
            this.gridColumnPass.Name = "gridColumnPass";
            this.gridColumnPass.Visible = true;
            this.gridColumnPass.VisibleIndex = 3;
            // 
            // repositoryItemTextEditPass
            // 
            this.repositoryItemTextEditPass.AutoHeight = false;
            this.repositoryItemTextEditPass.Name = "repositoryItemTextEditPass";
            this.repositoryItemTextEditPass.PasswordChar = '*';
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(905, 272);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridControlCredInfonavit;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(885, 252);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(933, 318);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.groupControl1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(913, 298);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(1001, 494);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PermisoswizardControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(997, 490);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PermisosimageCollection
            // 
            this.PermisosimageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("PermisosimageCollection.ImageStream")));
            this.PermisosimageCollection.Images.SetKeyName(0, "next_16x16.png");
            this.PermisosimageCollection.Images.SetKeyName(1, "next_16x16.png");
            // 
            // NavigationPermissionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 574);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xNFC190010.IconOptions.Icon")));
            this.Name = "xNFC190010";
            this.Text = "Asignación de Permisos";
            this.Load += new System.EventHandler(this.NavigationPermissionsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermisoslayoutControl)).EndInit();
            this.PermisoslayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PermisoswizardControl)).EndInit();
            this.PermisoswizardControl.ResumeLayout(false);
            this.welcomeWizardPage.ResumeLayout(false);
            this.welcomeWizardPage.PerformLayout();
            this.TipoPermisowizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TipoPermisocomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsuariocomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccesoTotalcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermisolayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsuariolayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccesoTotallayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            this.AsignacionPermisowizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PermisosNavegacionlayoutControl)).EndInit();
            this.PermisosNavegacionlayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PermisostabPane)).EndInit();
            this.PermisostabPane.ResumeLayout(false);
            this.SATtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PSattreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.IMSStabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PImsstreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.INFONAVITtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PInfonavittreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.COFEPRIStabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PCofepristreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.VUCEMtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PVUCEMtreeList)).EndInit();
            this.FUNCIONPUBLICAtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PFUNCIONPUBLICAtreeList)).EndInit();
            this.SIPREDItabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PSIPREDItreeList)).EndInit();
            this.PROCURAtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PPROCURAtreeList)).EndInit();
            this.SISCONtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PSISCONtreeList)).EndInit();
            this.COMPRANETtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PCOMPRANETtreeList)).EndInit();
            this.PEMEXtabNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PPEMEXtreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermisosNavegacionlayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.wizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCredInfonavit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCredInfonavit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PermisosimageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
