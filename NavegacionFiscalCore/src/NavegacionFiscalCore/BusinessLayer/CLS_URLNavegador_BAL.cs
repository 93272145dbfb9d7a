/*
 * Business layer for the catalog of portal pages. Every call delegates to one CLS_URLNavegador_DAL
 * instance, and Save chooses insert or update from the Id.
 */
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Catálogo de páginas de los portales (libro URLNavegador).
    /// </summary>
    public class CLS_URLNavegador_BAL
    {
        CLS_URLNavegador_DAL URLDAL = new CLS_URLNavegador_DAL();

        /// <summary>
        /// Id 0 inserta y devuelve el nuevo Id; otro Id actualiza y lo devuelve.
        /// </summary>
        public int Save(CLS_URLNavegador_Info info)
        {
            if (info.Id == 0)
                return URLDAL.Insert(info);
            URLDAL.Update(info);
            return info.Id;
        }

        public CLS_URLNavegador_Info GetEntityObject(int Id) { return URLDAL.GetEntityObject(Id); }

        public List<CLS_URLNavegador_Info> GetEntityObjects() { return URLDAL.GetEntityObjects(); }

        /// <summary>
        /// Filters the catalog by section, as CLS_WebBrowserIMSS does with the IMSS section name.
        /// </summary>
        public DataTable GetUrlnavegador(string seccion) { return URLDAL.GetUrlnavegador(seccion); }

        public DataTable GetUrlNavegadorWitRelation() { return URLDAL.GetUrlNavegadorWitRelation(); }

        /// <summary>
        /// Overload that narrows the pages to those related to the given user, group and puesto
        /// ids; the filter itself lives in the DAL.
        /// </summary>
        public DataTable GetUrlNavegadorWitRelation(int idUsuario, int idGrupo, int idPuesto)
        {
            return URLDAL.GetUrlNavegadorWitRelation(idUsuario, idGrupo, idPuesto);
        }

        public void DeleteURLWitRelation(int idUrl) { URLDAL.DeleteURLWitRelation(idUrl); }
    }
}
