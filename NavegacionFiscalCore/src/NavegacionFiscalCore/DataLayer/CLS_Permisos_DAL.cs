/*
 * Reads and writes navigation permission records kept in the book named PermisosNavegador. Each
 * record has a header row (user, access, description, section, URL id) and any number of detail
 * rows for secondary pages. Both constructors resolve the header and detail table names through
 * CLS_MAESTRA from a connection string, and every query method depends on those names. Inserts and
 * updates pass field-value lists to Functions.InsertinBook and Functions.UpdateinBook. Reads build
 * SQL text, run it through SqlHelper and map each row with GetEntityObject(DataRow), which calls
 * GetDetalle to load the detail rows. Deletion only negates NUM_DOC, and the list queries keep
 * only NUM_DOC > 0 so those rows disappear from them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NavegacionFiscalCore.EntityObjects;
using NASA.PROCNASA.DataAccess;
using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using System.Text;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Each method catches every exception and throws a new Exception whose message is the method
    /// name plus the original message, with no inner exception attached, so callers see only the
    /// plain Exception type.
    /// </summary>
    public class CLS_Permisos_DAL
    {
        /// <summary>
        /// Set by the constructors only when a non-empty string is supplied. Assigning it later
        /// does not re-resolve the table names, which stay bound to the connection used at
        /// construction.
        /// </summary>
        public string ConnectionString { get; set; }
        /// <summary>
        /// Stays null when no connection string was available. Outside the constructors it is only
        /// used to look up the two table names.
        /// </summary>
        private NASA.CONSOFT.CoreFoundation.eBook.DataLayer.CLS_MAESTRA maestraDal = null;
        /// <summary>
        /// The same key resolves the table names and is passed to the book insert and update
        /// helpers, so both paths address the same book.
        /// </summary>
        public const string BookName = "PermisosNavegador";
        /// <summary>
        /// Null when the constructor got no connection string. The read and delete methods test for
        /// that and throw "No se encontró el book" or "No encontré la tabla" before building any
        /// SQL.
        /// </summary>
        private readonly string headerTableName;
        private readonly string detailTableName;

        /// <summary>
        /// Takes the global configured system connection string. If it is empty, nothing is
        /// initialised and every later query call fails its table-name check.
        /// </summary>
        public CLS_Permisos_DAL()
        {
            if (!string.IsNullOrEmpty(NASA.PROCNASA.GLOBAL.CONFIG.SystemConnectionString))
            {
                this.ConnectionString = NASA.PROCNASA.GLOBAL.CONFIG.SystemConnectionString;
                maestraDal = new NASA.CONSOFT.CoreFoundation.eBook.DataLayer.CLS_MAESTRA { ConnectionString = ConnectionString };
                headerTableName = maestraDal.GetHeaderTableName(BookName);
                detailTableName = maestraDal.GetDetailTableName(BookName);
            }
        }

        /// <summary>
        /// Same initialisation as the default constructor, but with a caller-supplied connection
        /// string. A null or empty value leaves the instance unusable for queries.
        /// </summary>
        public CLS_Permisos_DAL(string connectionString)
        {
            if (!string.IsNullOrEmpty(connectionString))
            {
                this.ConnectionString = connectionString;
                maestraDal = new NASA.CONSOFT.CoreFoundation.eBook.DataLayer.CLS_MAESTRA { ConnectionString = ConnectionString };
                headerTableName = maestraDal.GetHeaderTableName(BookName);
                detailTableName = maestraDal.GetDetailTableName(BookName);
            }
        }

        /// <summary>
        /// Returns whatever Functions.InsertinBook returns. The null-argument exception is raised
        /// inside the try, so it reaches the caller rewrapped as "Insert: No se recibió parámetro
        /// para agregar.". The header-table check used by the read methods is not made here.
        /// </summary>
        public int Insert(CLS_Permisos_Info permisoInfo)
        {
            try
            {
                #region validando parámetro
                if (permisoInfo == null)
                    throw new Exception("No se recibió parámetro para agregar.");
                #endregion
                // Seccion and IdURL go through ToString, and IdURL is tagged numeric. A null
                // Seccion or IdURL would throw here and surface as an "Insert:" error.
                List<CLS_FieldValues> fieldHeaderValues = new List<CLS_FieldValues>
                {
                    new CLS_FieldValues("UserName",permisoInfo.UserName, ModEnums.FieldType.cTEXT),
                    new CLS_FieldValues("Acceso",permisoInfo.Acceso, ModEnums.FieldType.cTEXT),
                    new CLS_FieldValues("Descripcion",permisoInfo.Descripcion, ModEnums.FieldType.cTEXT),
                    new CLS_FieldValues("Seccion",permisoInfo.Seccion.ToString(), ModEnums.FieldType.cTEXT),
                    new CLS_FieldValues("IdURL",permisoInfo.IdURL.ToString(), ModEnums.FieldType.cNUMERIC)
                };

                // Each inner list is one detail row. A null PaginasSecundarias gives an empty
                // outer list, so a header with no secondary pages is still written.
                List<List<CLS_FieldValues>> fieldDetailValues = new List<List<CLS_FieldValues>>();
                if (permisoInfo.PaginasSecundarias != null)
                {
                    foreach (CLS_PermisosDET_Info detailInfo in permisoInfo.PaginasSecundarias)
                    {
                        List<CLS_FieldValues> headerValues = new List<CLS_FieldValues>();
                        headerValues.Add(new CLS_FieldValues("DescripcionURL", detailInfo.DescripcionURL, ModEnums.FieldType.cTEXT));
                        headerValues.Add(new CLS_FieldValues("IdURL2", detailInfo.IdURL2.ToString(), ModEnums.FieldType.cNUMERIC));
                        fieldDetailValues.Add(headerValues);
                    }
                }

                return Functions.InsertinBook(BookName, fieldHeaderValues, fieldDetailValues, this.ConnectionString);
            }
            catch (Exception ex)
            {
                #region Error

                throw new Exception("Insert: " + ex.Message);

                #endregion
            }
        }

        /// <summary>
        /// Builds exactly the same header and detail lists as Insert, and uses permisoInfo.Id as
        /// the document key for the book update. A null argument reports the insert-style message
        /// prefixed with "Update:".
        /// </summary>
        public int Update(CLS_Permisos_Info permisoInfo)
        {
            try
            {
                #region validando parámetro
                if (permisoInfo == null)
                    throw new Exception("No se recibió parámetro para agregar.");
                #endregion

                List<CLS_FieldValues> fieldHeaderValues = new List<CLS_FieldValues>
                {
                    new CLS_FieldValues("UserName",permisoInfo.UserName, ModEnums.FieldType.cTEXT),
                    new CLS_FieldValues("Acceso",permisoInfo.Acceso, ModEnums.FieldType.cTEXT),
                    new CLS_FieldValues("Descripcion",permisoInfo.Descripcion, ModEnums.FieldType.cTEXT),
                    new CLS_FieldValues("Seccion",permisoInfo.Seccion.ToString(), ModEnums.FieldType.cTEXT),
                    new CLS_FieldValues("IdURL",permisoInfo.IdURL.ToString(), ModEnums.FieldType.cNUMERIC)
                };

                List<List<CLS_FieldValues>> fieldDetailValues = new List<List<CLS_FieldValues>>();
                if (permisoInfo.PaginasSecundarias != null)
                {
                    foreach (CLS_PermisosDET_Info detailInfo in permisoInfo.PaginasSecundarias)
                    {
                        List<CLS_FieldValues> headerValues = new List<CLS_FieldValues>();
                        headerValues.Add(new CLS_FieldValues("DescripcionURL", detailInfo.DescripcionURL, ModEnums.FieldType.cTEXT));
                        headerValues.Add(new CLS_FieldValues("IdURL2", detailInfo.IdURL2.ToString(), ModEnums.FieldType.cNUMERIC));
                        fieldDetailValues.Add(headerValues);
                    }
                }

                // The Id cast to long means a null or unset Id fails here or targets document 0,
                // depending on its type.
                return Functions.UpdateinBook(BookName, fieldHeaderValues, fieldDetailValues, (long)permisoInfo.Id, this.ConnectionString);
            }
            catch (Exception ex)
            {
                #region Error

                throw new Exception("Update: " + ex.Message);

                #endregion
            }
        }

        /// <summary>
        /// Marks a record deleted by flipping the sign of its header NUM_DOC, so 15 becomes -15.
        /// Only the header table is touched. The detail rows keep NUM_DOC 15.
        /// </summary>
        public int DeleteLogic(int Id)
        {
            #region Method Delete
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                    throw new Exception("No se encontró el book [PermisosNavegador]");
                #region Creación del query SQL
                // The trailing SELECT @@RowCount returns the number of rows the UPDATE changed: 1
                // when Id 15 existed and was positive, 0 otherwise. Calling it again with 15 after
                // deletion therefore returns 0.
                string query = string.Format("UPDATE {0} SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC = {1}; SELECT @@RowCount ", headerTableName, Id);


                #endregion

                #region Ejecución del query SQL

                // The first column of the first result set is the row count from the SELECT, which
                // is why ExecuteScalar is used rather than a non-query call.
                int i = Convert.ToInt32(SqlHelper.ExecuteScalar(query, this.ConnectionString));
                return i;
                #endregion
            }
            catch (Exception ex)
            {
                #region Error

                throw new Exception(string.Format("DeleteLogic: {0}", ex.Message));

                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Unlike the other readers, this one does not filter NUM_DOC &gt; 0. Passing -15 returns
        /// the logically deleted record, while 15 returns null after deletion. Only the first
        /// matching row is mapped.
        /// </summary>
        public CLS_Permisos_Info GetEntityObject(int Id)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                    throw new Exception("No se encontró el book [PermisosNavegador]");
                string query = string.Format("SELECT * FROM {0} WHERE NUM_DOC = {1};", headerTableName, Id);

                DataTable dt = SqlHelper.ExecuteDatatable(query, this.ConnectionString);
                if (dt != null && dt.Rows.Count > 0)
                    return GetEntityObject(dt.Rows[0]);
                return null;
            }
            catch (Exception ex)
            {
                #region Error
                throw new Exception("GetEntityObject: " + ex.Message);
                #endregion
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when nothing matches. Single quotes are doubled so
        /// O'Brien is sent as O''Brien. A null Clave interpolates as an empty string and so matches
        /// Clave = ''.
        /// </summary>
        public List<CLS_Permisos_Info> GetEntityObject(string Clave)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                    throw new Exception("No se encontró el book [PermisosNavegador]");
                string query = $"SELECT * FROM {headerTableName} WHERE NUM_DOC > 0 and Clave = '{Clave?.Replace("'", "''")}';";

                DataTable dt = SqlHelper.ExecuteDatatable(query, this.ConnectionString);
                List<CLS_Permisos_Info> lprisInfo = new List<CLS_Permisos_Info>();
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                        lprisInfo.Add(GetEntityObject(r));
                    return lprisInfo;
                }
                return null;
            }
            catch (Exception ex)
            {
                #region Error
                throw new Exception("GetEntityObject: " + ex.Message);
                #endregion
            }
        }

        /// <summary>
        /// Same filter as GetEntityObjects(usuario, permiso), but returns null instead of an empty
        /// list on no match, so callers must check for null.
        /// </summary>
        public List<CLS_Permisos_Info> GetEntityObject(string usuario, string permiso)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                    throw new Exception("No se encontró el book [PermisosNavegador]");
                string query = $"SELECT * FROM {headerTableName} WHERE NUM_DOC > 0 and username = '{usuario?.Replace("'", "''")}' and acceso = '{permiso?.Replace("'", "''")}';";

                DataTable dt = SqlHelper.ExecuteDatatable(query, this.ConnectionString);
                List<CLS_Permisos_Info> lprisInfo = new List<CLS_Permisos_Info>();
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                        lprisInfo.Add(GetEntityObject(r));
                    return lprisInfo;
                }
                return null;
            }
            catch (Exception ex)
            {
                #region Error
                throw new Exception("GetEntityObject: " + ex.Message);
                #endregion
            }
        }

        /// <summary>
        /// Every listed column must exist in the row's table, or the DataRow indexer throws. DBNull
        /// values leave the entity's defaults untouched. IdURL is converted through its string
        /// form, so a non-numeric text value throws FormatException.
        /// </summary>
        public CLS_Permisos_Info GetEntityObject(DataRow row)
        {
            try
            {
                if (row != null)
                {
                    CLS_Permisos_Info pinfo = new CLS_Permisos_Info();
                    #region asignando campos
                    if (row["NUM_DOC"] != DBNull.Value)
                        pinfo.Id = Convert.ToInt32(row["NUM_DOC"]);
                    if (row["UserName"] != DBNull.Value)
                        pinfo.UserName = row["UserName"].ToString();
                    if (row["Descripcion"] != DBNull.Value)
                        pinfo.Descripcion = row["Descripcion"].ToString();
                    if (row["Acceso"] != DBNull.Value)
                        pinfo.Acceso = row["Acceso"].ToString();
                    if (row["Seccion"] != DBNull.Value)
                        pinfo.Seccion = row["Seccion"].ToString();
                    if (row["IdURL"] != DBNull.Value)
                        pinfo.IdURL = Convert.ToInt32(row["IdURL"].ToString());
                        
                    #endregion
                    #region detalle
                    // Loads details only for positive ids, so deleted records read by the negative
                    // id come back without secondary pages. Each mapped row costs one extra detail
                    // query.
                    if (pinfo.Id > 0)
                        pinfo.PaginasSecundarias = GetDetalle(pinfo.Id);
                    #endregion

                    return pinfo;
                }
                else
                    throw new ArgumentNullException("El Valor del registro especificado está vació.");
            }
            catch (Exception ex)
            {
                #region error

                throw new Exception("GetEntityObject: " + ex.Message);

                #endregion
            }
        }

        /// <summary>
        /// Returns an empty list, never null, when no active records exist. Each row triggers its
        /// own detail lookup through GetEntityObject(DataRow).
        /// </summary>
        public List<CLS_Permisos_Info> GetEntityObjects()
        {
            try
            {
                if (string.IsNullOrEmpty(this.headerTableName))
                    throw new Exception(string.Format("No encontré la tabla de encabezado del book [{0}] ", BookName));
                string query = string.Format("SELECT * FROM {0} WHERE NUM_DOC > 0;", this.headerTableName);

                DataTable dt = SqlHelper.ExecuteDatatable(query, this.ConnectionString);
                List<CLS_Permisos_Info> lpermisosInfo = new List<CLS_Permisos_Info>();
                if (dt != null && dt.Rows.Count > 0)
                    foreach (DataRow r in dt.Rows)
                    {
                        lpermisosInfo.Add(GetEntityObject(r));
                    }
                return lpermisosInfo;
            }
            catch (Exception ex)
            {
                #region Error
                throw new Exception("GetEntityObjects: " + ex.Message);
                #endregion
            }
        }

        /// <summary>
        /// Filters on username and acceso with quotes doubled. It returns an empty list on no
        /// match, while the GetEntityObject overload with the same filter returns null.
        /// </summary>
        public List<CLS_Permisos_Info> GetEntityObjects(string usuario, string permiso)
        {
            try
            {
                if (string.IsNullOrEmpty(this.headerTableName))
                    throw new Exception(string.Format("No encontré la tabla de encabezado del book [{0}] ", BookName));
                string query = string.Concat(string.Format("SELECT * FROM {0} WHERE", this.headerTableName),
                    $" NUM_DOC > 0 and username = '{usuario?.Replace("'", "''")}' and acceso='{permiso?.Replace("'", "''")}';");

                DataTable dt = SqlHelper.ExecuteDatatable(query, this.ConnectionString);
                List<CLS_Permisos_Info> lpermisosInfo = new List<CLS_Permisos_Info>();
                if (dt != null && dt.Rows.Count > 0)
                    foreach (DataRow r in dt.Rows)
                    {
                        lpermisosInfo.Add(GetEntityObject(r));
                    }
                return lpermisosInfo;
            }
            catch (Exception ex)
            {
                #region Error
                throw new Exception("GetEntityObjects: " + ex.Message);
                #endregion
            }
        }

        /// <summary>
        /// Returns the raw header rows, without mapping or detail loading, for an active record
        /// matching user, URL and access. It returns null when none exists, so a non-null result
        /// means the combination is already present.
        /// </summary>
        public DataTable GetEntityObjectTableUrlExistente(string url,string usuario, string permiso)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                    throw new Exception("No se encontró el book [PermisosNavegador]");
                string query = string.Concat($"SELECT * FROM {headerTableName} WHERE",
                    $" NUM_DOC > 0 and username = '{usuario?.Replace("'", "''")}' and url='{url?.Replace("'", "''")}' and acceso='{permiso?.Replace("'", "''")}';");

                DataTable dt = SqlHelper.ExecuteDatatable(query, this.ConnectionString);
                if (dt != null && dt.Rows.Count > 0)
                    return dt;
                return null;
            }
            catch (Exception ex)
            {
                #region Error
                throw new Exception("GetEntityObjectTable: " + ex.Message);
                #endregion
            }
        }

        /// <summary>
        /// Amplía a NVARCHAR(MAX) las columnas Descripcion y URL del encabezado.
        /// </summary>
        public void AlterTablePermisos()
        {
            try
            {
                #region Valida que exista la tabla del book
                // With no resolved header table the method silently does nothing, unlike the
                // readers, which throw.
                if (!string.IsNullOrEmpty(this.headerTableName))
                {
                    // Both conditional ALTER blocks are sent in one batch. Each widens its column
                    // only if it is still nvarchar of exactly the stated length.
                    StringBuilder strQuery = new StringBuilder();

                    // -> Control de permisos (página principal)
                    strQuery.AppendLine($"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='{this.headerTableName}') AND (COLUMN_NAME='Descripcion') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=50) BEGIN");
                    strQuery.AppendLine($"	ALTER TABLE {this.headerTableName}");
                    strQuery.AppendLine($"	ALTER COLUMN Descripcion NVARCHAR(MAX);");
                    strQuery.AppendLine($"END");
                    strQuery.AppendLine("");

                    // After the first run SQL Server reports NVARCHAR(MAX) with
                    // CHARACTER_MAXIMUM_LENGTH -1, so the length test fails on reruns and the
                    // script is safe to execute repeatedly. A column of any other length, such as
                    // 400, is also left unchanged.
                    strQuery.AppendLine($"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='{this.headerTableName}') AND (COLUMN_NAME='URL') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    strQuery.AppendLine($"	ALTER TABLE {this.headerTableName}");
                    strQuery.AppendLine($"	ALTER COLUMN URL NVARCHAR(MAX);");
                    strQuery.AppendLine($"END");
                    strQuery.AppendLine("");

                    SqlHelper.ExecuteNonQuery(strQuery.ToString(), this.ConnectionString, 999);
                }
                #endregion
            }
            catch (Exception ex)
            {
                #region Error

                throw new Exception("CLS_Permisos_DAL.AlterTable: " + ex.Message);

                #endregion
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the record has no detail rows, so
        /// PaginasSecundarias is null for such records. Insert and Update treat a null list as no
        /// details, so a read-then-update round trip keeps the record without secondary pages.
        /// </summary>
        public List<CLS_PermisosDET_Info> GetDetalle(int Id)
        {
            DataTable dt;
            string strQuery = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(this.detailTableName))
                {
                    // The query is built only when a detail table name was resolved. Otherwise
                    // strQuery stays empty and that empty text is what gets executed.
                    strQuery = string.Format("SELECT * FROM {0} WHERE NUM_DOC={1}", this.detailTableName, Id);
                }

                #region Ejecución del query SQL
                dt = SqlHelper.ExecuteDatatable(strQuery, this.ConnectionString);
                #endregion

                if (dt != null && dt.Rows.Count > 0)
                {
                    List<CLS_PermisosDET_Info> ldetalle = new List<CLS_PermisosDET_Info>();
                    foreach (DataRow r in dt.Rows)
                    {
                        ldetalle.Add(GetDetailEntityObject(r));
                    }
                    return ldetalle;
                }
            }
            catch (Exception ex)
            {
                #region Error

                throw new Exception("CLS_Permisos_DAL.GetDetalle: " + ex.Message);

                #endregion
            }
            return null;
        }

        /// <summary>
        /// Maps one detail row and keeps both the parent NUM_DOC (as Id) and the row's own IdDet. A
        /// null row leads to a NullReferenceException that is rewrapped with this method's name.
        /// IdURL2 is converted through text, so non-numeric content throws FormatException.
        /// </summary>
        public CLS_PermisosDET_Info GetDetailEntityObject(DataRow row)
        {
            try
            {
                CLS_PermisosDET_Info pinfo = new CLS_PermisosDET_Info();
                #region asignando campos
                if (row["Num_Doc"] != DBNull.Value)
                    pinfo.Id = Convert.ToInt32(row["Num_Doc"]);
                if (row["IdDet"] != DBNull.Value)
                    pinfo.IdDet = Convert.ToInt32(row["IdDet"]);
                if (row["DescripcionURL"] != DBNull.Value)
                    pinfo.DescripcionURL = row["DescripcionURL"].ToString();
                if (row["IdURL2"] != DBNull.Value)
                    pinfo.IdURL2 = Convert.ToInt32(row["IdURL2"].ToString());
                #endregion
                return pinfo;
            }
            catch (Exception ex)
            {
                #region error
                throw new Exception("CLS_Permisos_DAL.GetDetailEntityObject: " + ex.Message);
                #endregion
            }
        }
    }
}
