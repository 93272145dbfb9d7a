/*
 * Thin business layer over CLS_PermisosNavegador_DAL. Every call passes straight to the one DAL
 * instance; only Save adds logic, choosing insert or update from the Id.
 */
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Registros de permisos (libro PermisosNavegador) por usuario, grupo o puesto.
    /// </summary>
    public class CLS_PermisosNavegador_BAL
    {
        CLS_PermisosNavegador_DAL PermisosDAL = new CLS_PermisosNavegador_DAL();

        /// <summary>
        /// Id 0 inserta y devuelve el nuevo Id; otro Id actualiza y lo devuelve.
        /// </summary>
        public int Save(CLS_PermisosNavegador_Info info)
        {
            if (info.Id == 0)
                return PermisosDAL.Insert(info);
            PermisosDAL.Update(info);
            // The existing Id is returned unchanged, whatever Update did.
            return info.Id;
        }

        public int DeleteLogic(int Id) { return PermisosDAL.DeleteLogic(Id); }

        public CLS_PermisosNavegador_Info GetEntityObject(int Id) { return PermisosDAL.GetEntityObject(Id); }

        public CLS_PermisosNavegador_Info GetEntityObject(string Clave) { return PermisosDAL.GetEntityObject(Clave); }

        public DataTable GetEntityObjectTable() { return PermisosDAL.GetEntityObjectTable(); }

        /// <summary>
        /// Takes a list of group ids, so a user in several groups is checked in one call; how the
        /// ids combine is decided in the DAL.
        /// </summary>
        public DataTable GetURLsByUserPermitidas(string Tipo, int idUsuario, List<int> idsGrupo, int idPuesto)
        {
            return PermisosDAL.GetURLsByUserPermitidas(Tipo, idUsuario, idsGrupo, idPuesto);
        }

        public DataTable GetPermisosURL(int idUsuario, List<int> idGrupos, int idPuesto)
        {
            return PermisosDAL.GetPermisosURL(idUsuario, idGrupos, idPuesto);
        }
    }
}
