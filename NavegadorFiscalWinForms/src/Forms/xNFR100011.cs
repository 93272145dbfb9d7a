using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NASA.CONSOFT.WinForms;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms
{
    /// <summary>
    /// Reporte de permisos de un grupo o de un puesto (PermissionsConfigForm, Permisos): la lista
    /// de páginas que ese grupo o puesto concede, por sección. Es la contraparte de xNFR100010,
    /// que hace lo mismo para un usuario, con la misma consulta (GetPermisosURL).
    /// </summary>
    public class xNFR100011 : eBookGeneralRibbonForm
    {
        private readonly int _Id;
        private readonly CLS_Enums_Info.TypePermition _Type;

        public xNFR100011(int id, CLS_Enums_Info.TypePermition type)
        {
            _Id = id; _Type = type;
            InitializeComponent();
        }

        /// <summary>
        /// The pages granted to the group or position: the query is asked for that group (or that
        /// position, with the non-existent group 0 so the group list is never empty) and no user.
        /// </summary>
        internal DataTable GetPaginas()
        {
            bool grupo = _Type == CLS_Enums_Info.TypePermition.GRUPO;
            DataTable dt = new CLS_PermisosNavegador_BAL().GetPermisosURL(0, new List<int> { grupo ? _Id : 0 }, grupo ? 0 : _Id);
            if (dt == null) return null;
            DataRow[] rows = dt.Rows.Cast<DataRow>().Where(r => r["Permiso"] != DBNull.Value && Convert.ToBoolean(r["Permiso"])).ToArray();
            return rows.Length > 0 ? rows.CopyToDataTable() : dt.Clone();
        }

        private void xNFR100011_Load(object sender, EventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                FormNameBarStaticItem.Caption = Name;
                Text = _Type == CLS_Enums_Info.TypePermition.GRUPO ? "Permisos del grupo" : "Permisos del puesto";
                PermisosgridControl.DataSource = GetPaginas();
            }
            catch (Exception ex)
            {
                MessageBox.Show("xNFR100011_Load: " + ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        #region Diseñador
        private GridControl PermisosgridControl;
        private GridView PermisosgridView;

        private void InitializeComponent()
        {
            PermisosgridControl = new GridControl { Name = "PermisosgridControl", Dock = DockStyle.Fill };
            PermisosgridView = new GridView { Name = "PermisosgridView", GridControl = PermisosgridControl };
            PermisosgridView.Columns.AddRange(new[] {
                new GridColumn { Caption = "Sección", FieldName = "Seccion", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Página", FieldName = "Nombre", Visible = true, VisibleIndex = 1 } });
            PermisosgridView.OptionsBehavior.Editable = false;
            PermisosgridControl.MainView = PermisosgridView;
            ClientPanel.Controls.Add(PermisosgridControl);

            ClientSize = new Size(600, 500);
            StartPosition = FormStartPosition.CenterParent;
            Name = "xNFR100011";
            Text = "Permisos";
            Load += xNFR100011_Load;
        }
        #endregion
    }
}
