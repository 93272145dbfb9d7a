/*
 * Reads and writes permission records of the PermisosNavegadorInfonavit book. The constructor
 * resolves the book's physical table through CLS_MAESTRA once and keeps it in HeaderTableName, and
 * every query formats that name into its SQL text. Rows are mapped into
 * CLS_PermisosNavegadorInfonavit_Info objects, while Insert and Update pass typed field lists to
 * Functions.InsertinBook and Functions.UpdateinBook. Rows with NUM_DOC greater than zero count as
 * live: Delete negates NUM_DOC, and the list and bulk-update queries filter on NUM_DOC > 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using NASA.PROCNASA.DataAccess;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using System.Text;

namespace NavegacionFiscalCore.DataLayer
{

    /// <summary>
    /// Este modulo es la capa de acceso a datos para CLS_PermisosNavegadorInfonavit_Info.
    /// </summary>
    public class CLS_PermisosNavegadorInfonavit_DAL
    {
        #region Variables y Propiedades
        /// <summary>
        /// Created only when a system connection string exists, and used here only to resolve
        /// HeaderTableName.
        /// </summary>
        private CLS_MAESTRA MaestraDal;
        /// <summary>
        /// Copied from CONFIG.SystemConnectionString in the constructor and otherwise left null;
        /// its public setter lets a caller assign it later.
        /// </summary>
        public string ConnectionString { get; set; }
        /// <summary>
        /// URLPermisosNavegadorInfonavit Object BookName.
        /// </summary>
        public const string BookName = "PermisosNavegadorInfonavit";
        /// <summary>
        /// Nombre de la tabla del encabezado
        /// </summary>
        public string HeaderTableName = string.Empty;
        #endregion
        #region Constructor
        public CLS_PermisosNavegadorInfonavit_DAL()
        {
            // With no system connection string, HeaderTableName stays empty, so GetEntityObject
            // returns null and Insert and Update return 0 without querying.
            if (!string.IsNullOrEmpty(CONFIG.SystemConnectionString))
            {
                ConnectionString = CONFIG.SystemConnectionString;
                MaestraDal = new CLS_MAESTRA { ConnectionString = this.ConnectionString };
                // Every query in this class formats this resolved table name into its SQL.
                this.HeaderTableName = MaestraDal.GetHeaderTableName(BookName);
            }
        }
        #endregion
        #region Metodos de Busqueda
        /// <summary>
        /// Obtiene la informacion del objeto URLPermisosNavegadorInfonavit.
        /// </summary>
        /// <returns>CLS_PermisosNavegadorInfonavit_Info</returns>
        public CLS_PermisosNavegadorInfonavit_Info GetEntityObject(Int32 Id)
        {
            // An unresolved table name gives the same null result as a record that does not exist.
            if (!string.IsNullOrEmpty(this.HeaderTableName))
            {
                // Only the first returned row is mapped. A record removed by Delete has a negated
                // key, so after Delete(5) a call with 5 finds nothing and returns null.
                DataTable dt = SqlHelper.ExecuteDatatable(String.Format("SELECT * FROM {0} WHERE NUM_DOC = {1};", this.HeaderTableName, Id), ConnectionString);
                if (dt != null && dt.Rows.Count > 0)
                { return GetEntityObject(dt.Rows[0]); }
            }
            return null;
        }
        /// <summary>
        /// Gets the PermisosNavegadorInfonavit Object from the row specified.
        /// </summary>
        /// <returns>CLS_PermisosNavegadorInfonavit_Info</returns>
        /// <exception cref="ArgumentNullException">row is null</exception>
        private CLS_PermisosNavegadorInfonavit_Info GetEntityObject(DataRow row)
        {
            // Each column is copied only when it is not DBNull, so null columns leave the Info
            // object's defaults. The row must still contain all seven columns named below, which
            // SELECT * supplies.
            if (row != null)
            {
                CLS_PermisosNavegadorInfonavit_Info UrlNavegador = new CLS_PermisosNavegadorInfonavit_Info();
                if (row["NUM_DOC"] != DBNull.Value)
                { UrlNavegador.Id = Convert.ToInt32(row["NUM_DOC"]); }
                if (row["Permiso"] != DBNull.Value)
                { UrlNavegador.Permiso = Convert.ToBoolean(row["Permiso"]); }
                // The column idNumRegPatronal is stored in the property idNumRePatronal, and every
                // id column is read as a double.
                if (row["idNumRegPatronal"] != DBNull.Value)
                { UrlNavegador.idNumRePatronal = Convert.ToDouble(row["idNumRegPatronal"]); }
                if (row["idPadre"] != DBNull.Value)
                { UrlNavegador.idPadre = Convert.ToDouble(row["idPadre"]); }
                if (row["idUsuario"] != DBNull.Value)
                { UrlNavegador.idUsuario = Convert.ToDouble(row["idUsuario"]); }
                if (row["idGrupo"] != DBNull.Value)
                { UrlNavegador.idGrupo = Convert.ToDouble(row["idGrupo"]); }
                if (row["idPuesto"] != DBNull.Value)
                { UrlNavegador.idPuesto = Convert.ToDouble(row["idPuesto"]); }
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
        /// Inserta un registro en la tabla PermisosNavegadorInfonavit.
        /// </summary>
        public Int32 Insert(CLS_PermisosNavegadorInfonavit_Info URLPermisosNavegadorInfonavit)
        {
            // Any failure is rethrown as a new Exception that carries only the message, so the
            // original exception type and stack trace do not reach the caller.
            try
            {
                if (URLPermisosNavegadorInfonavit != null)
                {
                    List<CLS_FieldValues> Valores = new List<CLS_FieldValues>();
                    // Values are sent as trimmed strings tagged with a field type. NUM_DOC is not
                    // among the fields sent.
                    Valores.Add(new CLS_FieldValues("Permiso", URLPermisosNavegadorInfonavit.Permiso.ToString().Trim(), ModEnums.FieldType.BOOL));
                    Valores.Add(new CLS_FieldValues("idNumRegPatronal", URLPermisosNavegadorInfonavit.idNumRePatronal.ToString().Trim(), ModEnums.FieldType.NUMERIC));
                    Valores.Add(new CLS_FieldValues("idPadre", URLPermisosNavegadorInfonavit.idPadre.ToString().Trim(), ModEnums.FieldType.NUMERIC));
                    Valores.Add(new CLS_FieldValues("idUsuario", URLPermisosNavegadorInfonavit.idUsuario.ToString().Trim(), ModEnums.FieldType.NUMERIC));
                    Valores.Add(new CLS_FieldValues("idGrupo", URLPermisosNavegadorInfonavit.idGrupo.ToString().Trim(), ModEnums.FieldType.NUMERIC));
                    Valores.Add(new CLS_FieldValues("idPuesto", URLPermisosNavegadorInfonavit.idPuesto.ToString().Trim(), ModEnums.FieldType.NUMERIC));
                    if (!string.IsNullOrEmpty(this.HeaderTableName))
                    {
                        return Functions.InsertinBook(BookName, Valores, null, this.ConnectionString);
                    }
                    // 0 means no insert was attempted because the table name was never resolved.
                    return 0;
                }
                // A null entity also gives 0, so callers cannot tell this case apart from a
                // missing table name.
                return 0;
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }
        /// <summary>
        /// Actualiza un registro en la tabla PermisosNavegadorInfonavit.
        /// </summary>
        public Int32 Update(CLS_PermisosNavegadorInfonavit_Info URLPermisosNavegadorInfonavit)
        {
            try
            {
                if (URLPermisosNavegadorInfonavit != null)
                {
                    List<CLS_FieldValues> Valores = new List<CLS_FieldValues>();
                    Valores.Add(new CLS_FieldValues("Permiso", URLPermisosNavegadorInfonavit.Permiso.ToString().Trim(), ModEnums.FieldType.BOOL));
                    Valores.Add(new CLS_FieldValues("idNumRegPatronal", URLPermisosNavegadorInfonavit.idNumRePatronal.ToString().Trim(), ModEnums.FieldType.NUMERIC));
                    Valores.Add(new CLS_FieldValues("idPadre", URLPermisosNavegadorInfonavit.idPadre.ToString().Trim(), ModEnums.FieldType.NUMERIC));
                    Valores.Add(new CLS_FieldValues("idUsuario", URLPermisosNavegadorInfonavit.idUsuario.ToString().Trim(), ModEnums.FieldType.NUMERIC));
                    Valores.Add(new CLS_FieldValues("idGrupo", URLPermisosNavegadorInfonavit.idGrupo.ToString().Trim(), ModEnums.FieldType.NUMERIC));
                    Valores.Add(new CLS_FieldValues("idPuesto", URLPermisosNavegadorInfonavit.idPuesto.ToString().Trim(), ModEnums.FieldType.NUMERIC));
                    if (!string.IsNullOrEmpty(this.HeaderTableName))
                    {
                        // The record to change is identified by the entity's Id.
                        return Functions.UpdateinBook(BookName, Valores, null, URLPermisosNavegadorInfonavit.Id, this.ConnectionString);
                    }
                }
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
            // Reached when the entity is null or the table name is empty.
            return 0;
        }
        /// <summary>
        /// Sets Permiso to 0 on live rows matching one id column, chosen in priority order:
        /// IdUsuario if positive, else IdGrupo, else IdPuesto. For example, (0, 7, 3) produces
        /// WHERE IdGrupo = 7, and IdPuesto 3 plays no part.
        /// </summary>
        public int UpdatePermInfonavitbyIds(int IdUsuario, int IdGrupo, int IdPuesto)
        {
            try
            {
                string nIdPunto = string.Empty;
                int Contador = 0;
                if (IdUsuario > 0)
                {
                    nIdPunto = "IdUsuario";
                    Contador = IdUsuario;
                }
                else if (IdGrupo > 0)
                {
                    nIdPunto = "IdGrupo";
                    Contador = IdGrupo;
                }
                else if (IdPuesto > 0)
                {
                    nIdPunto = "IdPuesto";
                    Contador = IdPuesto;
                }
                // When no id is positive, no column is chosen and the statement cannot run. The
                // exception is swallowed and 0 is returned, the same value as when no rows change.
                return Convert.ToInt32(SqlHelper.ExecuteNonQuery(String.Format("UPDATE {0} SET Permiso = 0 WHERE {1} = {2} AND NUM_DOC > 0; SELECT @@RowCount ", this.HeaderTableName, nIdPunto, Contador), ConnectionString));
            }
            catch (Exception)
            { return 0; }
        }
        /// <summary>
        /// Returns live rows whose id column, chosen from tipoId, equals Id.
        /// </summary>
        public DataTable GetPermisoById(int Id, String tipoId)
        {
            String sTipoId = String.Empty;
            string sPermisoBase = string.Empty;
            try
            {
                // Vaidar el tipoId para obtener los permisos de ese tipo
                switch (tipoId)
                {
                    // tipoId must match USUARIO, GRUPO or PUESTO exactly. Any other value leaves
                    // sTipoId empty, the query fails, and the catch returns null.
                    case "USUARIO":
                        sTipoId = "IdUsuario";
                        break;
                    case "GRUPO":
                        sTipoId = "IdGrupo";
                        break;
                    case "PUESTO":
                        sTipoId = "IdPuesto";
                        break;
                }
                // NUM_DOC is renamed Id in the result.
                sPermisoBase = "NUM_DOC As Id, IdUsuario, IdGrupo, IdPuesto, idNumRegPatronal, Permiso";
                return SqlHelper.ExecuteDatatable(String.Format("SELECT {0} FROM {1} WHERE {2} = {3} AND NUM_DOC > 0;", sPermisoBase, this.HeaderTableName, sTipoId, Id), ConnectionString);
            }
            catch(Exception)
            {
                return null;
            }            
        }
        /// <summary>
        /// permisos x usuario, grupo o puesto
        /// </summary>
        public DataTable getPermisosNumRegPatInfonavit()
        {
            try
            {
                // This local CLS_MAESTRA hides the field and is created without a connection
                // string.
                CLS_MAESTRA MaestraDal = new CLS_MAESTRA();
                StringBuilder select = new StringBuilder();
                string nombreTablaCredenciales = MaestraDal.GetHeaderTableName("CredencialesInfonavit");
                string nombreTablaPermisosNavInfonavit = MaestraDal.GetHeaderTableName(BookName);
                select.AppendLine("SELECT");
                select.AppendLine("ci.CVE_ENC AS CLAVE, ");
                select.AppendLine("0 AS IDPADRE, ");
                select.AppendLine("ci.NUM_DOC, ");
                select.AppendLine("ci.NumeroDeRegistro AS Nombre, ");
                select.AppendLine("'INFONAVIT' AS Seccion, ");
                select.AppendLine("0 As Principal, ");
                // A credential with no permission row has a null pnfi.NUM_DOC, which ISNULL turns
                // into -1, so Permiso becomes 0. A deleted permission row, whose NUM_DOC is
                // negative, also joins and gives 0.
                select.AppendLine("CAST(CASE WHEN ISNULL(pnfi.NUM_DOC, -1) < 0 THEN 0 ELSE pnfi.Permiso END AS BIT) AS Permiso, ");
                select.AppendLine("0 AS idURL, ");
                select.AppendLine("ISNULL(pnfi.idUsuario, 0) AS idUsuario, ");
                select.AppendLine("ISNULL(idGrupo, 0) AS idGrupo, ");
                select.AppendLine("ISNULL(idPuesto, 0) AS idPuesto, ");
                // Usuario, Grupo and Puesto mark which id column holds an active permission. For
                // example, idUsuario 4 with Permiso 1 and idGrupo 0 gives Usuario 1 and Grupo 0.
                select.AppendLine("CAST(CASE WHEN ISNULL(pnfi.idUsuario, 0) > 0 AND pnfi.Permiso = 1 THEN 1 ELSE 0 END AS BIT) AS Usuario, ");
                select.AppendLine("CAST(CASE WHEN ISNULL(idGrupo, 0) > 0 AND pnfi.Permiso = 1 THEN 1 ELSE 0 END AS BIT) AS Grupo, ");
                select.AppendLine("CAST(CASE WHEN ISNULL(idPuesto, 0) > 0 AND pnfi.Permiso = 1 THEN 1 ELSE 0 END AS BIT) AS Puesto");
                // The left join keeps credentials that have no permission row. A credential with
                // several matching permission rows appears once per row.
                select.AppendLine("FROM " + nombreTablaCredenciales + " ci left outer join " + nombreTablaPermisosNavInfonavit + " pnfi ON ci.num_doc = idnumregpatronal");
                select.AppendLine("WHERE ci.NUM_DOC > 0;");
                return SqlHelper.ExecuteDatatable(select.ToString(), ConnectionString, 999);
            }
            catch (Exception)
            {
                // Any failure here, including the table-name lookups, returns null.
                return null;
            }
        }
        /// <summary>
        /// Elimina un registro de la tabla PermisosNavegadorInfonavit.
        /// </summary>
        public Int32 Delete(Int32 Id)
        {
            // Soft delete: negating NUM_DOC, for example 12 to -12, drops the row from every
            // NUM_DOC > 0 filter. A second call with 12 matches nothing.
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(String.Format("UPDATE {0} SET NUM_DOC = NUM_DOC * -1 WHERE NUM_DOC = {1}; SELECT @@RowCount ", this.HeaderTableName, Id), ConnectionString));
        }
        #endregion
    }
}
