using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NASA.PROCNASA.DataAccess;
using NavegacionFiscalCore.DataLayer;
using System.Collections.Generic;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Relaciones página hija / página padre del catálogo (tabla URLRelacionNavegador).
    /// </summary>
    public class CLS_URLRelacionNavegador_BAL
    {
        public const string BookName = "URLRelacionNavegador";
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        public int Save(int idUrl, int idUrlPadre)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues("idUrl", idUrl.ToString(), ModEnums.FieldType.NUMERIC));
            valores.Add(new CLS_FieldValues("idURLPadre", idUrlPadre.ToString(), ModEnums.FieldType.NUMERIC));
            return DAL.Save(0, valores, null);
        }

        /// <summary>
        /// Borra la relación (las consultas del catálogo leen la tabla sin filtrar NUM_DOC).
        /// </summary>
        public int DeleteWithIdurl(int idUrl, int idUrlPadre)
        {
            return SqlHelper.ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE idUrl = {1} AND idURLPadre = {2};", DAL.HeaderTableName, idUrl, idUrlPadre), DAL.ConnectionString);
        }
    }
}
