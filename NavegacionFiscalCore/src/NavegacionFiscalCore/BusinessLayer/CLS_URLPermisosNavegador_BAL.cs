using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System.Collections.Generic;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Páginas concedidas a un usuario, grupo o puesto (tabla URLPermisosNavegador).
    /// </summary>
    public class CLS_URLPermisosNavegador_BAL
    {
        CLS_URLPermisosNavegador_DAL PermisosDAL = new CLS_URLPermisosNavegador_DAL();

        /// <summary>
        /// Id 0 inserta y devuelve el nuevo Id; otro Id actualiza y lo devuelve.
        /// </summary>
        public int Save(CLS_URLPermisosNavegador_Info info)
        {
            if (info.Id == 0)
                return PermisosDAL.Insert(info);
            PermisosDAL.Update(info);
            return info.Id;
        }

        public List<CLS_URLPermisosNavegador_Info> GetEntityObjectPermisos(int idUsuario, int idGrupo, int idPuesto)
        {
            return PermisosDAL.GetEntityObjectPermisos(idUsuario, idGrupo, idPuesto);
        }

        public int DeleteFullByIdUsuario(int Id) { return PermisosDAL.DeleteFullByIdUsuario(Id); }

        public int DeleteFullByIdGrupo(int Id) { return PermisosDAL.DeleteFullByIdGrupo(Id); }

        public int DeleteFullByIdPuesto(int Id) { return PermisosDAL.DeleteFullByIdPuesto(Id); }
    }
}
