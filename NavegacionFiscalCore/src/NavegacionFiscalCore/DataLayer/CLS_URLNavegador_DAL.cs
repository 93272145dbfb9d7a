/*
 * Reads and maintains URL records of the URLNavegador book, and builds tree-shaped result sets by
 * joining them to URLRelacionNavegador for parent links and to URLPermisosNavegador for permission
 * flags. Those two table names appear literally in the SQL, while the book's own table name is
 * resolved in the constructor and formatted into each query. Entity reads map rows into
 * CLS_URLNavegador_Info, and inserts and updates go through Functions.InsertinBook and
 * Functions.UpdateinBook. Live rows have NUM_DOC greater than zero, and Delete negates NUM_DOC.
 * DeleteURLWitRelation calls a stored procedure that must already exist in the database;
 * VerifyStoredProcedureDeleteURL creates it or alters it from a resource script.
 */
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
using NASA.PROCNASA.DataAccess;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Este modulo es la capa de acceso a datos para CLS_URLNavegador_Info.
    /// </summary>
    public class CLS_URLNavegador_DAL
    {
        #region Variables y Propiedades
        private CLS_MAESTRA MaestraDal;
        /// <summary>
        /// Stays null when CONFIG.SystemConnectionString is empty.
        /// </summary>
        public string ConnectionString { get; set; }
        /// <summary>
        /// URLNavegador Object BookName.
        /// </summary>
        public const string BookName = "URLNavegador";
        /// <summary>
        /// Nombre de la tabla del encabezado
        /// </summary>
        public string HeaderTableName = "URLNavegador";
        #endregion
        #region Constructor
        public CLS_URLNavegador_DAL()
        {
            // Without a system connection string, HeaderTableName keeps its initializer
            // "URLNavegador" rather than becoming empty. As a result, the emptiness checks below
            // still pass while ConnectionString stays null.
            if (!string.IsNullOrEmpty(CONFIG.SystemConnectionString))
            {
                ConnectionString = CONFIG.SystemConnectionString;
                MaestraDal = new CLS_MAESTRA { ConnectionString = this.ConnectionString };
                // Replaces the default with the table the book actually maps to.
                this.HeaderTableName = MaestraDal.GetHeaderTableName(BookName);
            }
        }
        #endregion
        #region Metodos de Busqueda
        /// <summary>
        /// Obtiene la informacion del objeto URLNavegador.
        /// </summary>
        /// <returns>CLS_URLNavegador_Info</returns>
        public CLS_URLNavegador_Info GetEntityObject(Int32 Id)
        {
            // An empty table name gives the same null result as a record that does not exist.
            if (!string.IsNullOrEmpty(this.HeaderTableName))
            {
                // Only the first returned row is mapped. A key negated by Delete no longer matches
                // the positive Id.
                DataTable dt = SqlHelper.ExecuteDatatable(String.Format("SELECT * FROM {0} WHERE NUM_DOC = {1};", this.HeaderTableName, Id), ConnectionString);
                if (dt != null && dt.Rows.Count > 0)
                { return GetEntityObject(dt.Rows[0]); }
            }
            return null;
        }
        /// <summary>
        /// Obtiene la informacion de los objetos URLNavegador de la base de datos.
        /// </summary>
        /// <returns>List(CLS_URLNavegador_Info)</returns>
        public List<CLS_URLNavegador_Info> GetEntityObjects()
        {
            if (!string.IsNullOrEmpty(this.HeaderTableName))
            {
                List<CLS_URLNavegador_Info> Filter = new List<CLS_URLNavegador_Info>();
                // Only live rows are read, so deleted rows with negative NUM_DOC are skipped. A
                // table with no live rows yields an empty list, not null.
                DataTable dt = SqlHelper.ExecuteDatatable(String.Format("SELECT * FROM {0} WHERE NUM_DOC >0;", this.HeaderTableName), ConnectionString);
                foreach (DataRow row in dt.Rows)
                { Filter.Add(GetEntityObject(row)); }
                return Filter;
            }
            return null;
        }
        /// <summary>
        /// Gets the Urlnavegador Object from the row specified.
        /// </summary>
        /// <returns>CLS_UrlNavegador_Info</returns>
        /// <exception cref="ArgumentNullException">row is null</exception>
        private CLS_URLNavegador_Info GetEntityObject(DataRow row)
        {
            // Text columns are copied with ToString, and columns that are DBNull leave the
            // property at its default.
            if (row != null)
            {
                CLS_URLNavegador_Info UrlNavegador = new CLS_URLNavegador_Info();
                if (row["NUM_DOC"] != DBNull.Value)
                { UrlNavegador.Id = Convert.ToInt32(row["NUM_DOC"]); }
                if (row["Nombre"] != DBNull.Value)
                { UrlNavegador.Nombre = row["Nombre"].ToString(); }
                if (row["URLPrincipal"] != DBNull.Value)
                { UrlNavegador.URLPrincipal = row["URLPrincipal"].ToString(); }
                if (row["URLFinal"] != DBNull.Value)
                { UrlNavegador.URLFinal = row["URLFinal"].ToString(); }
                if (row["URLCIEC"] != DBNull.Value)
                { UrlNavegador.URLCIEC = row["URLCIEC"].ToString(); }
                if (row["URLFIEL"] != DBNull.Value)
                { UrlNavegador.URLFIEL = row["URLFIEL"].ToString(); }
                if (row["Seccion"] != DBNull.Value)
                { UrlNavegador.Seccion = row["Seccion"].ToString(); }
                if (row["Principal"] != DBNull.Value)
                { UrlNavegador.Principal = Convert.ToBoolean(row["Principal"]); }
                return UrlNavegador;
            }
            else
            {
                throw new ArgumentNullException("El Valor del registro especificado está vacio.");
            }
        }
        #endregion
        #region Metodos Set o CRUD
        /// <summary>
        /// Inserta un registro en la tabla URLNavegador.
        /// </summary>
        public Int32 Insert(CLS_URLNavegador_Info URLNavegador)
        {
            try
            {
                if (URLNavegador != null)
                {
                    List<CLS_FieldValues> Valores = new List<CLS_FieldValues>();
                    Valores.Add(new CLS_FieldValues("Nombre", URLNavegador.Nombre, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("URLPrincipal", URLNavegador.URLPrincipal, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("URLFinal", URLNavegador.URLFinal, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("URLCIEC", URLNavegador.URLCIEC, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("URLFIEL", URLNavegador.URLFIEL, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("Seccion", URLNavegador.Seccion, ModEnums.FieldType.TEXT));
                    // Text fields are passed as they are, possibly null. Principal is sent as "1"
                    // or "0".
                    Valores.Add(new CLS_FieldValues("Principal", URLNavegador.Principal ? "1" : "0", ModEnums.FieldType.BOOL));
                    if (!string.IsNullOrEmpty(this.HeaderTableName))
                    {
                        return Functions.InsertinBook(BookName, Valores, null, this.ConnectionString);
                    }
                    // 0 means no insert was attempted because the table name is empty.
                    return 0;
                }
                // A null entity also returns 0 without touching the database.
                return 0;
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }
        /// <summary>
        /// Actualiza un registro en la tabla URLNavegador.
        /// </summary>
        public Int32 Update(CLS_URLNavegador_Info URLNavegador)
        {
            try
            {
                if (URLNavegador != null)
                {
                    List<CLS_FieldValues> Valores = new List<CLS_FieldValues>();
                    Valores.Add(new CLS_FieldValues("Nombre", URLNavegador.Nombre, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("URLPrincipal", URLNavegador.URLPrincipal, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("URLFinal", URLNavegador.URLFinal, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("URLCIEC", URLNavegador.URLCIEC, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("URLFIEL", URLNavegador.URLFIEL, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("Seccion", URLNavegador.Seccion, ModEnums.FieldType.TEXT));
                    Valores.Add(new CLS_FieldValues("Principal", URLNavegador.Principal ? "1" : "0", ModEnums.FieldType.BOOL));
                    if (!string.IsNullOrEmpty(this.HeaderTableName))
                    {
                        // The record to change is identified by the entity's Id.
                        return Functions.UpdateinBook(BookName, Valores, null, URLNavegador.Id, this.ConnectionString);
                    }
                    return 0;
                }
                return 0;
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }
        /// <summary>
        /// Elimina un registro de la tabla URLNavegador.
        /// </summary>
        public Int32 Delete(Int32 Id)
        {
            // Soft delete: NUM_DOC becomes its negative, for example 8 to -8, so the row drops out
            // of every NUM_DOC > 0 query in this class.
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(String.Format("UPDATE {0} SET NUM_DOC = NUM_DOC * -1 WHERE NUM_DOC = {1}; SELECT @@RowCount ", this.HeaderTableName, Id), ConnectionString));
        }
        public void DeleteURLWitRelation(int id)
        {
            Hashtable param = new Hashtable();
            param.Add("@idUrl", id);
            SqlHelper.ExecuteStoredProcedure("sp_DeleteURL", param, ConnectionString);
        }
        #endregion
        #region Metodos Especiales
        /// <summary>
        /// Obtiene una lista de la url del navegador, que se encuentran activas
        /// </summary>
        public DataTable GetUrlnavegador()
        {
            // Queries the resolved HeaderTableName.
            return SqlHelper.ExecuteDatatable(String.Format("SELECT NUM_DOC,nombre FROM {0} WHERE NUM_DOC > 0", this.HeaderTableName), ConnectionString);
        }
        /// <summary>
        /// Filters live rows by Seccion. Single quotes in tipo are doubled so the value stays
        /// inside the string literal, and a null tipo becomes an empty string, which matches only
        /// rows with an empty Seccion.
        /// </summary>
        public DataTable GetUrlnavegador(string tipo)
        {
            return SqlHelper.ExecuteDatatable("SELECT NUM_DOC as idurl,Nombre,urlprincipal,urlfinal,URLCIEC,URLFIEL,principal FROM " + this.HeaderTableName + " WHERE NUM_DOC > 0 and seccion='" + (tipo ?? string.Empty).Replace("'", "''") + "'", ConnectionString);
        }
        /// <summary>
        /// Returns the URL tree with Permiso filled in for one exact combination of idUsuario,
        /// idGrupo and idPuesto.
        /// </summary>
        public DataTable GetUrlNavegadorWitRelation(int idUsuario, int idGrupo, int idPuesto)
        {
            StringBuilder select = new StringBuilder();
            // #temp gets one row per URL and parent-link pair, and CLAVE numbers these rows 1, 2,
            // ... in NUM_DOC order. A URL with two parent links therefore appears twice, under two
            // CLAVE values.
            select.AppendLine("SELECT CAST(ROW_NUMBER() OVER (ORDER BY UrlN.NUM_DOC ASC) AS INT) AS CLAVE,CAST(0 AS INT) AS IDPADRE, CAST( UrlN.NUM_DOC AS [numeric](9, 0)) AS NUM_DOC,UrlN.Nombre,UrlN.Seccion,UrlN.Principal,CAST( ISNULL(UrlRN.idURLPadre,0) AS [numeric](9, 0)) as idURLPadre, CAST(0 AS BIT) AS Permiso");
            select.AppendLine("INTO #temp");
            select.AppendLine("FROM " + this.HeaderTableName + " UrlN");
            select.AppendLine("LEFT OUTER join URLRelacionNavegador UrlRN");
            select.AppendLine("ON UrlN.NUM_DOC = UrlRN.idUrl");
            select.AppendLine("WHERE UrlN.NUM_DOC > 0");
            // Rewrites IDPADRE from the parent's NUM_DOC to the parent's CLAVE, so rows link by
            // CLAVE. For example, URL 10 under URL 4, whose CLAVE is 1, gets IDPADRE 1. Rows with
            // no parent, or whose parent is not live, keep 0.
            select.AppendLine("UPDATE t1 SET IDPADRE=t2.CLAVE  FROM #temp t1 inner JOIN #temp t2 ON t1.idurlpadre = t2.num_doc");
            // The WHERE filter on pn means that only rows with a live permission matching URL,
            // parent and all three ids are updated. Every other row keeps the initial Permiso 0.
            select.AppendLine("UPDATE T SET permiso=ISNULL(PN.Permiso,0) FROM #temp T");
            select.AppendLine("LEFT OUTER JOIN URLPermisosNavegador PN");
            select.AppendLine("ON T.NUM_DOC = PN.idURL AND t.idurlpadre=pn.idpadre");
            select.AppendLine(String.Format("WHERE pn.NUM_DOC > 0 and pn.idusuario={0} and pn.idgrupo={1} AND pn.idpuesto={2}", idUsuario, idGrupo, idPuesto));
            // The final #temp contents form the result, and the temp table is dropped in the same
            // batch.
            select.AppendLine("SELECT * FROM #temp ");
            select.AppendLine("drop TABLE #temp");
            return SqlHelper.ExecuteDatatable(select.ToString(), ConnectionString);
        }
        /// <summary>
        /// Builds the same CLAVE-based tree as the overload above, with the URL address columns
        /// added and Permiso always 0.
        /// </summary>
        public DataTable GetUrlNavegadorWitRelation()
        {
            StringBuilder select = new StringBuilder();
            select.AppendLine("SELECT CAST(ROW_NUMBER() OVER (ORDER BY UrlN.NUM_DOC ASC) AS INT) AS CLAVE,CAST(0 AS INT) AS IDPADRE, CAST( UrlN.NUM_DOC AS [numeric](9, 0)) AS NUM_DOC,UrlN.Nombre,UrlN.URLPrincipal,UrlN.URLFinal,UrlN.URLCIEC,UrlN.URLFIEL,UrlN.Seccion,UrlN.Principal,CAST( ISNULL(UrlRN.idURLPadre,0) AS [numeric](9, 0)) as idURLPadre,CAST(0 AS BIT) AS Permiso");
            select.AppendLine("INTO #temp");
            select.AppendLine("FROM " + this.HeaderTableName + " UrlN");
            select.AppendLine("LEFT OUTER join URLRelacionNavegador UrlRN");
            select.AppendLine("ON UrlN.NUM_DOC = UrlRN.idUrl");
            select.AppendLine("WHERE UrlN.NUM_DOC > 0");
            select.AppendLine("UPDATE t1 SET IDPADRE=t2.CLAVE  FROM #temp t1 inner JOIN #temp t2 ON t1.idurlpadre = t2.num_doc");
            select.AppendLine("SELECT * FROM #temp ");
            select.AppendLine("drop TABLE #temp");
            return SqlHelper.ExecuteDatatable(select.ToString(), ConnectionString);
        }
        /// <summary>
        /// Runs the resource script as written when no SP_DeleteURL object exists. Otherwise it
        /// first turns the exact text CREATE PROCEDURE into ALTER PROCEDURE, so the script must
        /// contain that exact text for the alter to take place.
        /// </summary>
        public void VerifyStoredProcedureDeleteURL()
        {
            string storedCorrida = Properties.Resources.SP_DeleteURL.ToString();
            if (verifyIfStoredExists("SP_DeleteURL"))
            {
                storedCorrida = storedCorrida.Replace("CREATE PROCEDURE", "ALTER PROCEDURE");
            }
            SqlHelper.ExecuteNonQuery(storedCorrida, ConnectionString);
        }
        private bool verifyIfStoredExists(string StoredName)
        {
            try
            {
                StringBuilder stored = new StringBuilder();
                // sysobjects lists objects of any type, so a match by name alone counts as
                // existing. Single quotes in the name are doubled before it is placed in the
                // literal.
                stored.AppendLine("IF EXISTS (SELECT * FROM sysobjects WHERE name='" + (StoredName ?? string.Empty).Replace("'", "''") + "') BEGIN");
                stored.AppendLine("SELECT 1");
                stored.AppendLine("END");
                stored.AppendLine("ELSE BEGIN");
                stored.AppendLine("SELECT 0");
                stored.AppendLine("END");
                // The scalar 1 or 0 becomes true or false. Any failure is rethrown as a new
                // Exception that carries only the message.
                return Convert.ToBoolean(SqlHelper.ExecuteScalar(stored.ToString(), ConnectionString));
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }
        #endregion
    }
}
