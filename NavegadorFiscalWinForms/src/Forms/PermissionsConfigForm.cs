/*
 * Shows browser permission records in three grids (user, group and position tabs) and lets the
 * ribbon buttons create, edit, delete or report on them. CargarUsuarios reads one permissions
 * table and splits it by its Tipo column into the three grids, and every handler that changes data
 * calls it again afterwards. Edit and report take exactly one row across all three grids, while
 * delete takes any number. Delete and report map a row's Clave to a record ID through lookup
 * tables that only the Load handler fills. Each handler clears bEnableEvents while it runs and
 * restores it in finally, so a second event arriving meanwhile returns at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using NASA.CONSOFT.WinForms;
using NavegadorFiscalWinForms.Forms.Configuración;
using NavegadorFiscalWinForms.Forms.Reportes;
using NASA.PROCNASA.Classes;
using System.Linq;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms
{
    public partial class PermissionsConfigForm : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Full permissions table from the last CargarUsuarios call; the three grids show copies of
        /// its rows filtered by Tipo.
        /// </summary>
        private DataTable _ListPermisos;
        /// <summary>
        /// Created in the Load handler before the first CargarUsuarios call, which depends on it to
        /// read the table.
        /// </summary>
        private CLS_PermisosNavegador_BAL _PermisosNavegadorBAL;
        private CLS_URLPermisosNavegador_BAL _URLPermisosNavegador_BAL;
        private List<CLS_PermisosNavegador_Info> _PermisosNavegador_Info ;
        /// <summary>
        /// Lookup tables filled once in the Load handler and never reloaded; delete and report
        /// search them by key to find the numeric ID of a user, group or position.
        /// </summary>
        private DataTable dtUsuarios;
        private DataTable dtGrupos;
        private DataTable dtPuestos;
        


        public PermissionsConfigForm()
        {
            InitializeComponent();
           
        }

        private void PermissionsConfigForm_Load(object sender, EventArgs e)
        {
            // Also stops Load from running while another handler holds the flag.
            if (!bEnableEvents) return;
            try
            {
                 // Any exception in these steps is shown as a message and the form stays open,
                 // with whatever was loaded before the failure.
                 bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                FormNameBarStaticItem.Caption = Name;
                _URLPermisosNavegador_BAL = new CLS_URLPermisosNavegador_BAL();
                _PermisosNavegadorBAL = new CLS_PermisosNavegador_BAL();
                // The BAL objects must exist before this call. The lookup tables are read only
                // after the grids are filled, so if the grid load throws, they stay null.
                CargarUsuarios();
                dtUsuarios = CLS_USUARIO.GetAllUsuario_();
                dtGrupos = CLS_GROUP.GetAllGroups_();
                dtPuestos = CLS_PUESTO.GetAllPuestos_();
            }
            catch (Exception ex)
            {
                MessageBox.Show("PermissionsConfigForm_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
               bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void NuevobarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                CLS_Enums_Info.PermissionType _Type = default(CLS_Enums_Info.PermissionType);
                // The new record's kind follows the open tab's TabIndex. A value other than 0, 1
                // or 2 leaves _Type at default(PermissionType).
                switch (ConfiguracionPermisostabPane.SelectedPage.TabIndex)
                {
                    case 0:
                         _Type = CLS_Enums_Info.PermissionType.User;
                        break;
                    case 1:
                        _Type = CLS_Enums_Info.PermissionType.Group;
                        break;
                    case 2:
                         _Type = CLS_Enums_Info.PermissionType.stand;
                        break;
                }
                NavigationPermissionsForm _frmConfiguración_de_Permisos = new NavigationPermissionsForm(_Type);
            _frmConfiguración_de_Permisos.ShowDialog();
            // Reloads after the dialog closes, whatever its result, so a saved record shows at
            // once.
            CargarUsuarios();
            }
            catch (Exception ex)
            {
                MessageBox.Show("NuevobarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void ModificarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                int _ID_PERMISO = 0;
                // Selections are read from all three grids, including tabs that are not open, so a
                // row checked on a hidden tab still counts.
                int[] _SelectedUsuario_Rows = UsuariogridView.GetSelectedRows();
                int[] _SelectedGrupo_Rows = GrupogridView.GetSelectedRows();
                int[] _SelectedPuesto_Rows = PuestogridView.GetSelectedRows();
                CLS_Enums_Info.PermissionType _Type = default(CLS_Enums_Info.PermissionType);
                
                if (_SelectedUsuario_Rows.Length == 0 && _SelectedGrupo_Rows.Length == 0 && _SelectedPuesto_Rows.Length == 0)
                {
                    MessageBox.Show("No ha seleccionado ningun registro", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Exactly one row may be selected overall. For example, one user row plus one
                // group row gives 2 and the edit stops here.
                if (_SelectedUsuario_Rows.Length + _SelectedGrupo_Rows.Length + _SelectedPuesto_Rows.Length > 1)
                {
                    MessageBox.Show("Solo se puede modificar un registro a la vez", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // At most one of these three branches can match, given the count check above. The
                // match sets both the record number (NUM_DOC) and the kind passed to the dialog.
                if (_SelectedUsuario_Rows.Length != 0)
                {
                    _ID_PERMISO = Convert.ToInt32(((DataRowView) UsuariogridView.GetRow(_SelectedUsuario_Rows[0])).Row["NUM_DOC"].ToString());
                    _Type = CLS_Enums_Info.PermissionType.User;
                }
                if (_SelectedGrupo_Rows.Length != 0)
                {
                    _ID_PERMISO = Convert.ToInt32(((DataRowView) GrupogridView.GetRow(_SelectedGrupo_Rows[0])).Row["NUM_DOC"].ToString());
                    _Type = CLS_Enums_Info.PermissionType.Group;
                }
                if (_SelectedPuesto_Rows.Length != 0)
                {
                    _ID_PERMISO = Convert.ToInt32(((DataRowView) PuestogridView.GetRow(_SelectedPuesto_Rows[0])).Row["NUM_DOC"].ToString());
                    _Type = CLS_Enums_Info.PermissionType.stand;
                }
                NavigationPermissionsForm _frmConfiguración_de_Permisos = new NavigationPermissionsForm(_Type,_ID_PERMISO);
                _frmConfiguración_de_Permisos.ShowDialog();
                CargarUsuarios();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ModificarbarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

       

        private void EliminarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                
                int _ID_PERMISO = 0;
                string _CVE = "";
                int[] _SelectedUsuario_Rows = UsuariogridView.GetSelectedRows();
                int[] _SelectedGrupo_Rows = GrupogridView.GetSelectedRows();
                int[] _SelectedPuesto_Rows = PuestogridView.GetSelectedRows();

                // Unlike edit, delete accepts any number of selected rows, spread over all three
                // grids.
                if (_SelectedUsuario_Rows.Length == 0 && _SelectedGrupo_Rows.Length == 0 && _SelectedPuesto_Rows.Length == 0)
                {
                    MessageBox.Show("No ha seleccionado ningun registro", "Información",MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("¿Desea eliminar los registros seleccionados?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                var _bal_prmosinfonavit = new CLS_PermisosNavegadorInfonavit_BAL();

                // Each user row is matched by its Clave against INICPW in the user lookup table. A
                // row with no match is skipped entirely, so its permission record is not deleted
                // either.
                for (int i = 0; i < _SelectedUsuario_Rows.Length; i++)
                {


                    _ID_PERMISO = Convert.ToInt32(((DataRowView) UsuariogridView.GetRow(_SelectedUsuario_Rows[i])).Row["NUM_DOC"].ToString());
                    _CVE = ((DataRowView) UsuariogridView.GetRow(_SelectedUsuario_Rows[i])).Row["Clave"].ToString();
                    
                    // Single quotes are doubled for the DataTable.Select filter syntax, so a key
                    // O'X becomes the literal 'O''X' and cannot end the string early.
                    DataRow[] _rows = dtUsuarios.Select("INICPW='" + _CVE.Replace("'", "''") + "'");

                    if (_rows.Length != 0)
                    {
                        var _iduser = Convert.ToInt32(_rows[0]["ID"].ToString());

                        // Three steps run for each matched user: logical delete of the permission
                        // record by NUM_DOC, the housing-fund update, then removal of the user's
                        // URL permissions.
                        this._PermisosNavegadorBAL.DeleteLogic(_ID_PERMISO);
                        // The housing-fund call takes the user's table ID in the first position, as
                        // the group and position loops pass theirs in the second or third.
                        _bal_prmosinfonavit.ActPermInfonavitbyIds(_iduser, 0, 0);
                        DeleteFullByIdUsuario(_iduser);
                    }

                }
                // Groups are matched on GROUP_NAME. Here the housing-fund update runs before the
                // logical delete.
                for (int i = 0; i < _SelectedGrupo_Rows.Length; i++)
                {


                    _ID_PERMISO = Convert.ToInt32(((DataRowView) GrupogridView.GetRow(_SelectedGrupo_Rows[i])).Row["NUM_DOC"].ToString());
                    _CVE = ((DataRowView) GrupogridView.GetRow(_SelectedGrupo_Rows[i])).Row["Clave"].ToString();
                    DataRow[] _rows = dtGrupos.Select("GROUP_NAME='" + _CVE.Replace("'", "''") + "'");

                    if (_rows.Length != 0)
                    {
                        var _id = Convert.ToInt32(_rows[0]["ID"].ToString());

                        // A zero in the other two positions selects the group form of the update.
                        _bal_prmosinfonavit.ActPermInfonavitbyIds(0,_id, 0);
                        this._PermisosNavegadorBAL.DeleteLogic(_ID_PERMISO);
                        DeleteFullByIdGrupo(_id);
                    }

                }

                // Positions are matched on CVEPUESS and pass their ID in the third position.
                for (int i = 0; i < _SelectedPuesto_Rows.Length; i++)
                {


                    _ID_PERMISO = Convert.ToInt32(((DataRowView) PuestogridView.GetRow(_SelectedPuesto_Rows[i])).Row["NUM_DOC"].ToString());
                    _CVE = ((DataRowView) PuestogridView.GetRow(_SelectedPuesto_Rows[i])).Row["Clave"].ToString();
                    DataRow[] _rows = dtPuestos.Select("CVEPUESS='" + _CVE.Replace("'", "''") + "'");

                    if (_rows.Length != 0)
                    {
                        var _idpuesto = Convert.ToInt32(_rows[0]["ID"].ToString());

                        _bal_prmosinfonavit.ActPermInfonavitbyIds(0,0, _idpuesto);
                        this._PermisosNavegadorBAL.DeleteLogic(_ID_PERMISO);
                        DeleteFullByIdPuesto(_idpuesto);
                    }

                }

                // Reached only if every row went through. An exception jumps to the catch after
                // earlier rows were already changed, and the grids are not reloaded then.
                MessageBox.Show("Proceso de eliminacion Finalizada.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CargarUsuarios();
            }
            catch (Exception ex)
            {
                MessageBox.Show("EliminarbarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the three grids from the data source. Current checkbox selections are lost
        /// because the data sources are replaced.
        /// </summary>
        private void RefrescarbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                CargarUsuarios();
            }
            catch (Exception ex)
            {
                MessageBox.Show("RefrescarbarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void PermisosbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                int _ID_PERMISO = 0;
                // Stays NINGUNO and _ID_PERMISO stays 0 unless a group or position row is
                // selected.
                CLS_Enums_Info.TypePermition _Type = CLS_Enums_Info.TypePermition.NINGUNO;
                int[] _SelectedUsuario_Rows = UsuariogridView.GetSelectedRows();
                int[] _SelectedGrupo_Rows = GrupogridView.GetSelectedRows();
                int[] _SelectedPuesto_Rows = PuestogridView.GetSelectedRows();

                if (_SelectedUsuario_Rows.Length == 0 && _SelectedGrupo_Rows.Length == 0 && _SelectedPuesto_Rows.Length == 0)
                {
                    MessageBox.Show("No ha seleccionado ningun registro", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (_SelectedUsuario_Rows.Length + _SelectedGrupo_Rows.Length + _SelectedPuesto_Rows.Length > 1)
                {
                    MessageBox.Show("Solo se puede seleccionar un registro a la vez", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A user row goes straight to the per-user report with its key, and the method
                // returns before the generic report below.
                if (_SelectedUsuario_Rows.Length != 0)
                {
                    // The column is named CLAVE here but Clave in the grid fields; DataRow lookup
                    // by name falls back to a case-insensitive match.
                    xNFR100010 _frmReportedePermisos = new xNFR100010(((DataRowView)UsuariogridView.GetRow(_SelectedUsuario_Rows[0])).Row["CLAVE"].ToString());
                    _frmReportedePermisos.ShowDialog();
                    return;
                }
                if (_SelectedGrupo_Rows.Length != 0)
                {
                    var _cvegrupo = ((DataRowView) GrupogridView.GetRow(_SelectedGrupo_Rows[0])).Row["CLAVE"].ToString();
                    // If the group name is not in the lookup table, _ID_PERMISO stays 0 and the
                    // report still opens with that ID.
                    DataRow[] _rows = dtGrupos.Select("GROUP_NAME='" + _cvegrupo.Replace("'", "''") + "'");

                    if (_rows.Length != 0)
                    {
                        _ID_PERMISO = Convert.ToInt32(_rows[0]["ID"]);
                    }
                    _Type = CLS_Enums_Info.TypePermition.GRUPO;
                }
                if (_SelectedPuesto_Rows.Length != 0)
                {
                    var _cvepuesto = ((DataRowView) PuestogridView.GetRow(_SelectedPuesto_Rows[0])).Row["CLAVE"].ToString();
                    DataRow[] _rows = dtPuestos.Select("CVEPUESS='" + _cvepuesto.Replace("'", "''") + "'");

                    if (_rows.Length != 0)
                    {
                        _ID_PERMISO = Convert.ToInt32(_rows[0]["ID"]);
                    }
                    _Type = CLS_Enums_Info.TypePermition.PUESTO;
                }
                // Only group or position selections reach here, since the user case returned
                // above.
                xNFR100011 _frmReportedePermisosxUsuario = new xNFR100011(_ID_PERMISO, _Type);
                _frmReportedePermisosxUsuario.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("RefrescarbarButtonItem_ItemClick: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        //Eliminar por usuario
        private  void  DeleteFullByIdUsuario(int id)
        {
            try
            {
                // Failures are rethrown as a new Exception with a prefixed message. The original
                // exception is not attached, so only its text reaches the delete handler's message
                // box.
                this._URLPermisosNavegador_BAL.DeleteFullByIdUsuario(id);
            }
            catch (Exception ex)
            {
                throw new Exception("DeleteFullByIdUsuario: " + ex.Message);
            }
        }

        //Eliminar por grupo
        private void DeleteFullByIdGrupo(int id)
        {
            try
            {
                this._URLPermisosNavegador_BAL.DeleteFullByIdGrupo(id);
            }
            catch (Exception ex)
            {
                throw new Exception("DeleteFullByIdUsuario: " + ex.Message);
            }
        }

        //Eliminar por puesto
        private void DeleteFullByIdPuesto(int id)
        {
            try
            {
                // Removes the URL permission entries tied to this position ID; same rethrow
                // pattern as the other two helpers.
                this._URLPermisosNavegador_BAL.DeleteFullByIdPuesto(id);
            }
            catch (Exception ex)
            {
                throw new Exception("DeleteFullByIdUsuario: " + ex.Message);
            }
        }

        private void CargarUsuarios()
        {
            try
            {
                // The three grids are cleared first, so a kind with no rows (or an empty table)
                // shows an empty grid instead of the rows from the previous load.
                this._ListPermisos = this._PermisosNavegadorBAL.GetEntityObjectTable();
                UsuariogridControl.DataSource = null;
                GrupogridControl.DataSource = null;
                PuestogridControl.DataSource = null;
                if (_ListPermisos != null && _ListPermisos.Rows.Count > 0)
                {
                    // Rows are split by comparing Tipo with the enum names as text, e.g.
                    // Tipo='GRUPO'. Rows with any other Tipo value are not shown.
                    DataRow[] _UsuarioRows = this._ListPermisos.Select(string.Format("Tipo='{0}'", CLS_Enums_Info.TypePermition.USUARIO));
                    DataRow[] _GrupoRows = this._ListPermisos.Select(string.Format("Tipo='{0}'", CLS_Enums_Info.TypePermition.GRUPO));
                    DataRow[] _PuestoRows = this._ListPermisos.Select(string.Format("Tipo='{0}'", CLS_Enums_Info.TypePermition.PUESTO));
                    // CopyToDataTable throws when given no rows, so each grid is bound only when
                    // its filter found at least one row.
                    if (_UsuarioRows.Length > 0)
                    {
                        // Each grid is bound to a separate copy, so edits in a grid do not reach
                        // _ListPermisos.
                        UsuariogridControl.DataSource = _UsuarioRows.CopyToDataTable();
                        UsuariogridView.BestFitColumns();
                    }
                    if (_GrupoRows.Length > 0)
                    {
                        GrupogridControl.DataSource = _GrupoRows.CopyToDataTable();
                        GrupogridView.BestFitColumns();
                    }
                    if (_PuestoRows.Length > 0)
                    {
                        PuestogridControl.DataSource = _PuestoRows.CopyToDataTable();
                        PuestogridView.BestFitColumns();
                    }
                }
            }
            catch (Exception ex)
            {
                // Wraps the failure with a prefix and lets the caller's catch show it. A failure
                // after the clearing step can leave some grids empty.
                throw new Exception("CargarUsuarios: " + ex.Message);
            }
        }
    }
}
