using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Registros patronales de INFONAVIT concedidos a un usuario, grupo o puesto.
    /// </summary>
    public class CLS_PermisosNavegadorInfonavit_BAL
    {
        CLS_PermisosNavegadorInfonavit_DAL PermisosDAL = new CLS_PermisosNavegadorInfonavit_DAL();

        /// <summary>
        /// Id 0 inserta y devuelve el nuevo Id; otro Id actualiza y lo devuelve.
        /// </summary>
        public int Save(CLS_PermisosNavegadorInfonavit_Info info)
        {
            if (info.Id == 0)
                return PermisosDAL.Insert(info);
            PermisosDAL.Update(info);
            return info.Id;
        }

        /// <summary>
        /// Quita el permiso (Permiso = 0) a todos los registros del usuario, grupo o puesto.
        /// </summary>
        public int ActPermInfonavitbyIds(int idUsuario, int idGrupo, int idPuesto)
        {
            return PermisosDAL.UpdatePermInfonavitbyIds(idUsuario, idGrupo, idPuesto);
        }

        public DataTable GetPermisoById(int Id, string tipo) { return PermisosDAL.GetPermisoById(Id, tipo); }

        public DataTable getPermisosNumRegPatInfonavit() { return PermisosDAL.getPermisosNumRegPatInfonavit(); }
    }
}
