using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
using NASA.PROCNASA.DataAccess;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using System;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Capa de acceso a datos común de los libros sin DAL propio (credenciales, bitácora, FIEL,
    /// plantillas, licencias). Las tablas se resuelven por el nombre del libro como en los demás DAL;
    /// los valores de texto nunca entran en el SQL: se filtran en la tabla ya leída.
    /// </summary>
    internal class CLS_Book_DAL
    {
        public string ConnectionString { get; set; }
        public readonly string BookName;
        public readonly string HeaderTableName;
        public readonly string DetailTableName;

        public CLS_Book_DAL(string bookName)
        {
            BookName = bookName;
            if (!string.IsNullOrEmpty(CONFIG.SystemConnectionString))
            {
                ConnectionString = CONFIG.SystemConnectionString;
                CLS_MAESTRA maestraDal = new CLS_MAESTRA { ConnectionString = ConnectionString };
                HeaderTableName = maestraDal.GetHeaderTableName(bookName);
                DetailTableName = maestraDal.GetDetailTableName(bookName);
            }
        }

        /// <summary>
        /// Registros vivos (NUM_DOC > 0) con las columnas indicadas, en orden de alta; null si el libro no existe.
        /// </summary>
        public DataTable GetTable(string columnas)
        {
            if (string.IsNullOrEmpty(HeaderTableName)) return null;
            return SqlHelper.ExecuteDatatable(string.Format("SELECT {0} FROM {1} WHERE NUM_DOC > 0 ORDER BY NUM_DOC;", columnas, HeaderTableName), ConnectionString);
        }

        public DataRow GetRow(int Id)
        {
            if (string.IsNullOrEmpty(HeaderTableName)) return null;
            DataTable dt = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE NUM_DOC = {1};", HeaderTableName, Id), ConnectionString);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public DataTable GetDetalle(int Id)
        {
            if (string.IsNullOrEmpty(DetailTableName)) return null;
            return SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE NUM_DOC = {1} ORDER BY idDet;", DetailTableName, Id), ConnectionString);
        }

        /// <summary>
        /// Id 0 inserta y devuelve el nuevo NUM_DOC; otro Id actualiza ese registro y lo devuelve.
        /// </summary>
        public int Save(int Id, List<CLS_FieldValues> valores, List<List<CLS_FieldValues>> detalles)
        {
            if (string.IsNullOrEmpty(HeaderTableName)) throw new Exception(string.Format("No se encontró el book [{0}]", BookName));
            if (Id == 0) return Functions.InsertinBook(BookName, valores, detalles, ConnectionString);
            Functions.UpdateinBook(BookName, valores, detalles, Id, ConnectionString);
            return Id;
        }

        /// <summary>
        /// Borrado lógico: NUM_DOC pasa a negativo. Devuelve los registros afectados.
        /// </summary>
        public int Delete(int Id)
        {
            if (string.IsNullOrEmpty(HeaderTableName)) return 0;
            return Convert.ToInt32(SqlHelper.ExecuteScalar(string.Format("UPDATE {0} SET NUM_DOC = NUM_DOC * -1 WHERE NUM_DOC = {1}; SELECT @@RowCount", HeaderTableName, Id), ConnectionString));
        }

        /// <summary>
        /// Borra lógicamente los registros vivos que cumplen la condición; devuelve cuántos.
        /// </summary>
        public int Delete(Predicate<DataRow> condicion)
        {
            int res = 0;
            DataTable dt = GetTable("*");
            if (dt != null)
                foreach (DataRow row in dt.Rows)
                    if (condicion(row)) res += Delete(Convert.ToInt32(row["NUM_DOC"]));
            return res;
        }
    }
}
