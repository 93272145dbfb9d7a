/*
 * Reads and writes the records of the "PermisosNavegador" book, and works out which URLs a user
 * may or may not open. The constructors resolve the book's physical table names once through
 * maestraDal. Inserts and updates go through Functions.InsertinBook and UpdateinBook. Reads and
 * deletes build SQL text that SqlHelper runs, and they filter on NUM_DOC > 0 so that rows whose
 * NUM_DOC was negated by DeleteLogic are hidden. The URL methods send multi-statement T-SQL
 * batches that join the URLPermitidas book to this one, or run SQL kept in Resources after
 * swapping in placeholders.
 */
#region Using Directives
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
using NASA.PROCNASA.DataAccess;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
#endregion

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// The only state is the connection string and the two table names set in the constructor, so
    /// one instance can serve many calls. Setting ConnectionString later does not resolve the table
    /// names again and does not change the connection already given to maestraDal.
    /// </summary>
    public class CLS_PermisosNavegador_DAL
    {
        #region Private Fields

        /// <summary>
        /// Turns a book name into its header or detail table name. It is null when the constructor
        /// got an empty connection string, so the URL methods that call it then fail with a
        /// NullReferenceException, which they wrap in their own message.
        /// </summary>
        private NASA.CONSOFT.CoreFoundation.eBook.DataLayer.CLS_MAESTRA maestraDal;
        /// <summary>
        /// Logical book name passed to maestraDal and Functions. It also appears in the "No se
        /// encontró el book" error messages.
        /// </summary>
        public const string BookName = "PermisosNavegador";
        /// <summary>
        /// Stays null when no connection string was available. Every read method checks it before
        /// building SQL. Insert and Update instead return 0 without writing.
        /// </summary>
        private readonly string headerTableName;
        private readonly string detailTableName;

        #endregion

        #region Properties

        /// <summary>
        /// Passed to every SqlHelper and Functions call. Changing it after construction redirects
        /// those calls, but maestraDal keeps the value it received in the constructor.
        /// </summary>
        public string ConnectionString { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Takes the connection string from CONFIG.SystemConnectionString. When that is empty,
        /// maestraDal and both table names stay null and ConnectionString stays unset.
        /// </summary>
        public CLS_PermisosNavegador_DAL()
        {
            if (!string.IsNullOrEmpty(CONFIG.SystemConnectionString))
            {
                this.ConnectionString = CONFIG.SystemConnectionString;
                this.maestraDal = new NASA.CONSOFT.CoreFoundation.eBook.DataLayer.CLS_MAESTRA() { ConnectionString = this.ConnectionString };
                // The names are resolved only here and are embedded directly in the SQL text of
                // the read and delete methods.
                headerTableName = this.maestraDal.GetHeaderTableName(BookName);
                detailTableName = this.maestraDal.GetDetailTableName(BookName);
            }
        }

        /// <summary>
        /// Same as the default constructor, but uses the given connection string. Null or empty
        /// leaves the instance uninitialised in the same way.
        /// </summary>
        public CLS_PermisosNavegador_DAL(string connectionString)
        {
            if (!string.IsNullOrEmpty(connectionString))
            {
                this.ConnectionString = connectionString;
                this.maestraDal = new NASA.CONSOFT.CoreFoundation.eBook.DataLayer.CLS_MAESTRA() { ConnectionString = this.ConnectionString };
                headerTableName = this.maestraDal.GetHeaderTableName(BookName);
                detailTableName = this.maestraDal.GetDetailTableName(BookName);
            }
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Sends the five data columns of one record to Functions.InsertinBook and returns its
        /// result. It returns 0 without writing when headerTableName is empty. Any failure,
        /// including a null argument, is rethrown as a new Exception whose message starts with
        /// "Insert: ".
        /// </summary>
        public int Insert(CLS_PermisosNavegador_Info usuariosInfo)
        {
            try
            {
                #region Validaciones previas

                if (usuariosInfo == null)
                {
                    throw new Exception("No se recibió parámetro para agregar.");
                }

                #endregion

                #region Asignación de valores a propiedades
                List<CLS_FieldValues> fields = new List<CLS_FieldValues>();
                // The ID column is filled from the string _Id, not from Id. When reading, Id comes
                // from NUM_DOC instead (see GetEntityObject(DataRow)).
                fields.Add(new CLS_FieldValues("ID", usuariosInfo._Id.ToString(), 0));
                fields.Add(new CLS_FieldValues("Clave", usuariosInfo.Clave, 0));
                fields.Add(new CLS_FieldValues("Tipo", usuariosInfo.Tipo, 0));
                fields.Add(new CLS_FieldValues("Nombre", usuariosInfo.Nombre, 0));
                fields.Add(new CLS_FieldValues("Permiso", usuariosInfo.Permiso, 0));
                #endregion

                #region Guardar

                if (!string.IsNullOrEmpty(headerTableName))
                {
                    return Functions.InsertinBook(BookName, fields, null, ConnectionString);
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("Insert: " + ex.Message);
            }
            // Reached only when headerTableName is null or empty, because every other path either
            // returns or throws.
            return 0;
        }

        /// <summary>
        /// Writes the same five columns as Insert, targeting the record whose NUM_DOC equals
        /// usuariosInfo.Id. That value is normally the Id filled in by GetEntityObject. It returns
        /// 0 without writing when headerTableName is empty.
        /// </summary>
        public int Update(CLS_PermisosNavegador_Info usuariosInfo)
        {
            try
            {
                #region Validaciones previas

                if (usuariosInfo == null)
                {
                    throw new Exception("No se recibió parámetro para agregar.");
                }

                #endregion

                #region Asignación de valores a propiedades
                List<CLS_FieldValues> fields = new List<CLS_FieldValues>();
                fields.Add(new CLS_FieldValues("ID", usuariosInfo._Id.ToString(), 0));
                fields.Add(new CLS_FieldValues("Clave", usuariosInfo.Clave, 0));
                fields.Add(new CLS_FieldValues("Tipo", usuariosInfo.Tipo, 0));
                fields.Add(new CLS_FieldValues("Nombre", usuariosInfo.Nombre, 0));
                fields.Add(new CLS_FieldValues("Permiso", usuariosInfo.Permiso, 0));
                #endregion

                #region Guardar

                if (!string.IsNullOrEmpty(headerTableName))
                {
                    return Functions.UpdateinBook(BookName, fields, null, usuariosInfo.Id, ConnectionString);
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("Update: " + ex.Message);
            }
            return 0;
        }

        public int DeleteLogic(int Id)
        {
            try
            {
                if (string.IsNullOrEmpty(this.headerTableName))
                {
                    throw new Exception("No se encontró el book [" + CLS_PermisosNavegador_DAL.BookName + "]");
                }

                StringBuilder str = new StringBuilder();

                // Id is an int, so it is written into the SQL as a plain number. Calling
                // DeleteLogic(15) a second time matches nothing and returns 0. Calling
                // DeleteLogic(-15) turns -15 back into 15.
                str.AppendLine(string.Format("UPDATE {0} SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC = {1}; SELECT @@RowCount ", this.headerTableName, Id));

                #region Ejecuta Eliminación de registro

                return Convert.ToInt32(SqlHelper.ExecuteScalar(str.ToString(), this.ConnectionString));

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("DeleteLogic: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Unlike the other reads, this has no NUM_DOC &gt; 0 filter, so a hidden row can still be
        /// fetched by passing its negative number. It returns null when no row matches. Failures
        /// from the row mapping carry the "GetEntityObject: " prefix twice.
        /// </summary>
        public CLS_PermisosNavegador_Info GetEntityObject(int Id)
        {
            try
            {
                #region Validaciones previas

                if (string.IsNullOrEmpty(this.headerTableName))
                {
                    throw new Exception("No se encontró el book [" + CLS_PermisosNavegador_DAL.BookName + "]");
                }

                #endregion

                DataTable table = SqlHelper.ExecuteDatatable("SELECT * FROM " + this.headerTableName + " WHERE NUM_DOC = " + Id + ";", this.ConnectionString);

                if (table != null && table.Rows.Count > 0)
                {
                    return GetEntityObject(table.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObject: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Looks up an active record by Clave, doubling any single quotes before embedding the
        /// value. If several active rows share the Clave, only the first returned row is mapped. It
        /// returns null when none match.
        /// </summary>
        public CLS_PermisosNavegador_Info GetEntityObject(string Clave)
        {
            try
            {
                #region Validaciones previas

                if (string.IsNullOrEmpty(this.headerTableName))
                {
                    throw new Exception("No se encontró el book [" + CLS_PermisosNavegador_DAL.BookName + "]");
                }

                #endregion

                DataTable table = SqlHelper.ExecuteDatatable("SELECT * FROM " + this.headerTableName + " WHERE NUM_DOC >0 and Clave='" + EscapeSql(Clave) + "';", this.ConnectionString);

                if (table != null && table.Rows.Count > 0)
                {
                    return GetEntityObject(table.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObject: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Maps one row to a CLS_PermisosNavegador_Info. A column holding DBNull leaves that
        /// property at its default. The row must contain all six columns, or the DataRow indexer
        /// throws. A null row also throws; both cases are wrapped with the "GetEntityObject: "
        /// prefix.
        /// </summary>
        public CLS_PermisosNavegador_Info GetEntityObject(DataRow row)
        {
            try
            {

                #region Código

                if (row != null)
                {
                    CLS_PermisosNavegador_Info usuariosInfo = new CLS_PermisosNavegador_Info();
                    if (row["NUM_DOC"] != DBNull.Value)
                    {
                        // NUM_DOC goes through ToString and then Convert.ToInt32. A value of 15
                        // becomes 15, and a logically deleted row yields a negative Id such as
                        // -15.
                        usuariosInfo.Id = Convert.ToInt32(row["NUM_DOC"].ToString());
                    }
                    if (row["ID"] != DBNull.Value)
                    {
                        usuariosInfo._Id = row["ID"].ToString();
                    }
                    if (row["Clave"] != DBNull.Value)
                    {
                        usuariosInfo.Clave = row["Clave"].ToString();
                    }
                    if (row["Tipo"] != DBNull.Value)
                    {
                        usuariosInfo.Tipo = row["Tipo"].ToString();
                    }
                    if (row["Nombre"] != DBNull.Value)
                    {
                        usuariosInfo.Nombre = row["Nombre"].ToString();
                    }
                    if (row["Permiso"] != DBNull.Value)
                    {
                        usuariosInfo.Permiso = row["Permiso"].ToString();
                    }
                    return usuariosInfo;
                }
                throw new Exception("El Valor del registro especificado está vació.");
                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns every active record. When none exist it returns an empty list, not null, unlike
        /// GetEntityObjectTable.
        /// </summary>
        public List<CLS_PermisosNavegador_Info> GetEntityObjects()
        {
            try
            {
                #region Validaciones previas

                if (string.IsNullOrEmpty(this.headerTableName))
                {
                    throw new Exception(string.Format("No encontré la tabla de encabezado del book [{0}] ", CLS_PermisosNavegador_DAL.BookName));
                }

                #endregion

                DataTable table = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE NUM_DOC > 0;", this.headerTableName), this.ConnectionString);

                List<CLS_PermisosNavegador_Info> usuariosInfos = new List<CLS_PermisosNavegador_Info>();

                if (table != null && table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        usuariosInfos.Add(GetEntityObject(row));
                    }
                }
                return usuariosInfos;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjects: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the same active-row query as the parameterless overload and builds the list the
        /// same way. An empty result gives an empty list.
        /// </summary>
        public List<CLS_PermisosNavegador_Info> GetEntityObjects(string Clave)
        {
            try
            {
                #region Validaciones previas

                if (string.IsNullOrEmpty(this.headerTableName))
                {
                    throw new Exception(string.Format("No encontré la tabla de encabezado del book [{0}] ", CLS_PermisosNavegador_DAL.BookName));
                }

                #endregion

                DataTable table = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE NUM_DOC > 0;", this.headerTableName), this.ConnectionString);

                List<CLS_PermisosNavegador_Info> usuariosInfos = new List<CLS_PermisosNavegador_Info>();

                if (table != null && table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        usuariosInfos.Add(GetEntityObject(row));
                    }
                }
                return usuariosInfos;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjects: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the active rows as a raw DataTable for callers that bind to it directly. It
        /// returns null, not an empty table, when there are no rows.
        /// </summary>
        public DataTable GetEntityObjectTable()
        {
            try
            {
                if (string.IsNullOrEmpty(this.headerTableName))
                {
                    throw new Exception("No se encontró el book [" + CLS_PermisosNavegador_DAL.BookName + "]");
                }

                #region Asigna Valores a Propiedades
                DataTable table = SqlHelper.ExecuteDatatable("SELECT * FROM " + this.headerTableName + " WHERE NUM_DOC > 0;", this.ConnectionString);

                if (table != null && table.Rows.Count > 0)
                {
                    return table;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjectTable: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Filters active rows on the Nombre column with the quote-doubled value. It returns null
        /// when nothing matches.
        /// </summary>
        public DataTable GetEntityObjectTable(string usuario)
        {
            try
            {
                if (string.IsNullOrEmpty(this.headerTableName))
                {
                    throw new Exception("No se encontró el book [" + CLS_PermisosNavegador_DAL.BookName + "]");
                }

                #region Asigna Valores a Propiedades
                DataTable table = SqlHelper.ExecuteDatatable("SELECT * FROM " + this.headerTableName + " WHERE NUM_DOC > 0 and Nombre='"+ EscapeSql(usuario) +"';", this.ConnectionString);

                if (table != null && table.Rows.Count > 0)
                {
                    return table;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjectTable: " + ex.Message);
            }
            return null;
        }
        /// <summary>
        /// When Acceso is 0, it takes every active URLPermitidas row and removes those the user has
        /// marked Acceso='NO'. Any other value keeps only URLs the user has marked Acceso='SI'.
        /// Example: URLs 1, 2 and 3, where the user has NO for 2 and SI for 3: Acceso 0 returns 1
        /// and 3, and Acceso 1 returns only 3.
        /// </summary>
        public DataTable GetURLsByUser(int Acceso,string UsuarioActivo)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                string _Tabla = this.maestraDal.GetHeaderTableName("URLPermitidas");
                string _Tabla2 = this.maestraDal.GetHeaderTableName(CLS_PermisosNavegador_DAL.BookName);

                str.AppendLine("DECLARE @ACCESO INT");
                str.AppendLine("DECLARE @USUARIO NVARCHAR(50)");
                // The temp table is created, filled, read and dropped inside the one batch sent by
                // the single ExecuteDatatable call. The caller receives the rows of the final
                // SELECT * FROM #TMP.
                str.AppendLine("CREATE TABLE #TMP(NUM_DOC numeric (9, 0),ACTIVIDAD NVARCHAR(MAX), URL_PRINCIPAL NVARCHAR(MAX),URL_CIEC NVARCHAR(MAX),URL_FIEL NVARCHAR(MAX), SECCION NVARCHAR(50))");
                str.AppendLine("");
                // The user name has its quotes doubled and is then compared with the UserName
                // column of this book's header table. Acceso is an int and goes in as a number.
                str.AppendLine("SET @USUARIO ='"+ EscapeSql(UsuarioActivo) + "'");
                str.AppendLine(string.Format("SET @ACCESO ={0}", Acceso));
                str.AppendLine("");
                str.AppendLine("IF (@ACCESO=0)BEGIN");
                str.AppendLine("	INSERT INTO #TMP");
                str.AppendLine("	SELECT T1.NUM_DOC, T1.ACTIVIDAD,T1.URL_PRINCIPAL,T1.URL_CIEC,T1.URL_FIEL,");
                str.AppendLine("	T1.SECCION");
                str.AppendLine("	FROM " + _Tabla + " T1 ");
                str.AppendLine("	WHERE T1.NUM_DOC >0");
                str.AppendLine("");
                str.AppendLine("	DELETE T1 FROM #TMP T1 ");
                str.AppendLine("	INNER JOIN " + _Tabla2 + " T2 ON T2.IDURL = T1.NUM_DOC");
                str.AppendLine("	WHERE T2.NUM_DOC>0 AND T2.Acceso ='NO' AND T2.UserName =@USUARIO");
                str.AppendLine("END ELSE BEGIN");
                str.AppendLine("	INSERT INTO #TMP");
                str.AppendLine("	SELECT T1.NUM_DOC, T1.ACTIVIDAD,T1.URL_PRINCIPAL,T1.URL_CIEC,T1.URL_FIEL,");
                str.AppendLine("	T1.SECCION");
                str.AppendLine("	FROM " + _Tabla + "  T1 ");
                str.AppendLine("	INNER JOIN " + _Tabla2 + " T2 ON T2.IDURL = T1.NUM_DOC");
                str.AppendLine("	WHERE T1.NUM_DOC >0 AND T2.NUM_DOC >0 AND T2.Acceso ='SI' AND T2.UserName =@USUARIO");
                str.AppendLine("END");
                str.AppendLine("");
                str.AppendLine("SELECT * FROM #TMP");
                str.AppendLine("");
                str.AppendLine("DROP TABLE #TMP");
                #region Primero Busca si Existe la Tabla

                
                return SqlHelper.ExecuteDatatable(str.ToString(), ConnectionString, 999);

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("GetURLsByUser: " + ex.Message);
            }
        }
        /// <summary>
        /// Builds the list of allowed URL strings for a user. It first takes the header URLs the
        /// user has marked 'SI', then adds detail-table URLs reached through those same permission
        /// records. Any URL text containing commas is split into separate rows. The result has a
        /// single URL column and is not de-duplicated.
        /// </summary>
        public DataTable GetURLsByUserPermitidas(string UsuarioActivo)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                string _Tabla1 = this.maestraDal.GetHeaderTableName("URLPermitidas");
                string _Tabla2 = this.maestraDal.GetHeaderTableName(CLS_PermisosNavegador_DAL.BookName);
                string _Tabla3 = this.maestraDal.GetDetailTableName("URLPermitidas");
                string _Tabla4 = this.maestraDal.GetDetailTableName(CLS_PermisosNavegador_DAL.BookName);

                str.AppendLine("DECLARE @USUARIO NVARCHAR(50)");
                str.AppendLine("CREATE TABLE #TMP (NUM_DOC numeric (9, 0),IDPER numeric (9, 0),URL NVARCHAR(MAX))");
                str.AppendLine("CREATE TABLE #TMPDET (IDDET numeric (9, 0),NUM_DOC numeric (9, 0),URL NVARCHAR(MAX))");
                str.AppendLine("CREATE TABLE #TMPFINAL (URL NVARCHAR(MAX))");
                str.AppendLine("");
                str.AppendLine("SET @USUARIO ='" + EscapeSql(UsuarioActivo) + "'");
                str.AppendLine("");
                str.AppendLine("INSERT INTO #TMP");
                str.AppendLine("SELECT T1.NUM_DOC,T2.NUM_DOC ,T1.URL_PRINCIPAL ");
                str.AppendLine("FROM " + _Tabla1 + " T1");
                str.AppendLine("INNER JOIN "+ _Tabla2 + " T2 ON T2.IDURL = T1.NUM_DOC");
                str.AppendLine("WHERE T1.NUM_DOC >0 AND T2.NUM_DOC >0 AND T2.Acceso ='SI' AND T2.UserName =@USUARIO");
                str.AppendLine("");
                str.AppendLine("INSERT INTO #TMPDET");
                str.AppendLine("SELECT T1.idDet,T1.NUM_DOC,T1.URL");
                str.AppendLine("FROM " + _Tabla3 + " T1");
                str.AppendLine("INNER JOIN " + _Tabla4 + " T2 ON T2.IdURL2 = T1.idDet ");
                // Joining on T3.IDPER limits detail URLs to detail rows of permission records
                // already chosen in the first step. Detail URLs therefore only come through 'SI'
                // permissions.
                str.AppendLine("INNER JOIN #TMP T3 ON T3.IDPER = T2.NUM_DOC");
                str.AppendLine("WHERE T1.NUM_DOC >0  AND T2.NUM_DOC >0");
                str.AppendLine("");
                // The detail rows are appended into #TMP with IDDET in the NUM_DOC slot and
                // NUM_DOC in the IDPER slot. Only the URL column is read afterwards, so the
                // mismatch does not affect the output.
                str.AppendLine("INSERT INTO #TMP");
                str.AppendLine("SELECT IDDET,NUM_DOC,URL FROM #TMPDET");
                str.AppendLine("");
                str.AppendLine("INSERT INTO #TMPFINAL");
                // The two LIKE tests split the rows: URLs without a comma are copied as they are,
                // and those with a comma go through the cursor. A NULL URL matches neither test
                // and is dropped.
                str.AppendLine("SELECT URL FROM #TMP where URL not like '%,%'");
                str.AppendLine("");
                str.AppendLine("DECLARE @URL NVARCHAR(MAX)");
                str.AppendLine("");
                str.AppendLine("DECLARE #URLMULTIPLES CURSOR LOCAL");
                str.AppendLine("FOR SELECT [URL] FROM #TMP where URL like '%,%'");
                str.AppendLine("OPEN #URLMULTIPLES FETCH NEXT FROM #URLMULTIPLES INTO @URL");
                str.AppendLine("WHILE @@FETCH_STATUS = 0 BEGIN");
                str.AppendLine("	INSERT INTO #TMPFINAL ");
                // Relies on DBO.UTILfn_Split already existing in the database and returning a
                // Value column. For example, "a,b" yields the two rows "a" and "b".
                str.AppendLine("	SELECT Value FROM DBO.UTILfn_Split(@URL, ',')");
                str.AppendLine("FETCH NEXT FROM #URLMULTIPLES INTO @URL");
                str.AppendLine("END");
                str.AppendLine("CLOSE #URLMULTIPLES");
                str.AppendLine("DEALLOCATE #URLMULTIPLES");
                str.AppendLine("");
                str.AppendLine("SELECT URL FROM #TMPFINAL");
                str.AppendLine("");
                str.AppendLine("DROP TABLE #TMP");
                str.AppendLine("DROP TABLE #TMPDET");
                str.AppendLine("DROP TABLE #TMPFINAL");
                #region Primero Busca si Existe la Tabla


                return SqlHelper.ExecuteDatatable(str.ToString(), ConnectionString, 999);

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("GetURLsByUserPermitidas: " + ex.Message);
            }
        }
        /// <summary>
        /// PERMISOS Grupos
        /// </summary>
        /// <param name="Tipo"></param>
        /// <param name="idUsuario"></param>
        /// <param name="idsGrupo"></param>
        /// <param name="idPuesto"></param>
        /// <returns></returns>
        public DataTable GetURLsByUserPermitidas(string Tipo, int idUsuario, List<int> idsGrupo, int idPuesto)
        {
            // Declared outside the try so the catch block can put the generated SQL text into its
            // error message.
            StringBuilder str = new StringBuilder();
            try
            {
                string condicion = "";
                // Builds the group filter. [5] gives "=5", and [5, 8] gives "in (5,8)". An empty
                // list leaves condicion empty, so nothing follows idgrupo in the SQL. A null list
                // throws before any SQL is sent.
                if (idsGrupo.Count == 1)
                {
                    condicion = "=" + idsGrupo[0].ToString();
                }
                else if (idsGrupo.Count > 1)
                {
                    condicion = "in (";
                    for (int i = 0; i < idsGrupo.Count; i++)
                    {
                        condicion += i == 0 ? $"{idsGrupo[i]}" : $",{idsGrupo[i]}";
                    }
                    condicion += ")";
                }

                // SELECT INTO creates #tmppermisos from a UNION ALL of the grants by user, by
                // group and by position, keeping only permiso = 1. A URL granted both to the user
                // and to a group appears twice here; the later GROUP BY merges the identical rows.
                str.AppendLine($"SELECT permiso, idurl, idpadre into #tmppermisos FROM URLPermisosNavegador where num_doc>0 and permiso=1 and idusuario={idUsuario} ");
                str.AppendLine("union all ");
                str.AppendLine("SELECT permiso,idurl,idpadre FROM URLPermisosNavegador where num_doc>0 and permiso = 1 and idgrupo " + condicion + " ");
                str.AppendLine("union all ");
                str.AppendLine($"SELECT permiso, idurl, idpadre FROM URLPermisosNavegador where num_doc>0 and permiso = 1 and idpuesto = {idPuesto} ");
                str.AppendLine("select n.Nombre,n.urlprincipal,n.urlfinal,n.URLCIEC,n.URLFIEL,n.seccion,n.principal,t.permiso,t.idurl,t.idpadre from #tmppermisos t ");
                // Keeps only URLNavegador rows whose seccion equals Tipo in upper case with spaces
                // trimmed. A null Tipo throws before the query runs. The table names here are
                // fixed in the text rather than resolved through maestraDal.
                str.AppendLine("inner join URLNavegador n on t.idurl = n.num_doc and n.seccion = '" + EscapeSql(Tipo.ToUpper().Trim()) + "' ");

                str.AppendLine("group by n.Nombre,n.urlprincipal,n.urlfinal,n.URLCIEC,n.URLFIEL,n.seccion,n.principal,t.permiso,t.idurl,t.idpadre ");

                str.AppendLine("DROP TABLE #tmppermisos ");
                #region Primero Busca si Existe la Tabla

                DataTable dt = SqlHelper.ExecuteDatatable(str.ToString(), ConnectionString, 999);
                // The full SQL text is logged only after the query succeeded. Logging errors are
                // swallowed inside saveLog, so they never affect the returned table.
                saveLog(str.ToString(), "Info");
                return dt;

                #endregion
            }
            catch (Exception ex)
            {
                // The message carries the whole generated SQL, including the group condition, to
                // help diagnose a failed batch.
                throw new Exception("GetURLsByUserPermitidas: " + ex.Message + " ERROR: " + str.ToString());
            }
        }

        /// <summary>
        /// Appends one line to a daily log file under a Temp folder relative to the current working
        /// directory. The folder and file are created when missing. Every exception is swallowed,
        /// so a failed write never reaches the caller.
        /// </summary>
        public void saveLog(string Message, string type)
        {
            StreamWriter file = null;
            try
            {

                // The format puts the date ({0}) last, after CONFIG.Username ({1}) and
                // CONFIG.ProjectCode ({2}). This gives one file per day for each user and project
                // pair.
                string filepath = string.Format("Temp/Log-{1}-{2}-{0}-Metadatos.txt", DateTime.Now.ToString("yyyyMMdd"), CONFIG.Username, CONFIG.ProjectCode);
                if (!Directory.Exists("Temp"))
                {
                    Directory.CreateDirectory("Temp");
                }
                if (!File.Exists(filepath))
                {

                    // Create a file to write to.
                    File.Create(filepath).Dispose();
                }

                using (file = File.AppendText(filepath))
                {
                    // Each entry is the current timestamp, the type in brackets, the fixed
                    // Formulario_610010 label and then the message, ended by a newline.
                    file.Write(string.Format("{0} [{1}] Formulario_610010:{2}", DateTime.Now, type, Message));
                    file.WriteLine();
                    file.Flush();
                    file.Close();
                }
            }
            catch (Exception) { }


        }
        /// <summary>
        /// Mirrors the one-argument GetURLsByUserPermitidas but selects the user's 'NO'
        /// permissions, and has no detail-table step. Only header URL_PRINCIPAL values are
        /// returned, with comma-separated values split into separate rows by UTILfn_Split.
        /// </summary>
        public DataTable GetURLsByUserDenegados(string UsuarioActivo)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                string _Tabla1 = this.maestraDal.GetHeaderTableName("URLPermitidas");
                string _Tabla2 = this.maestraDal.GetHeaderTableName(CLS_PermisosNavegador_DAL.BookName);

                str.AppendLine("DECLARE @USUARIO NVARCHAR(50)");
                str.AppendLine("CREATE TABLE #TMP (NUM_DOC numeric (9, 0),IDPER numeric (9, 0),URL NVARCHAR(MAX))");
                str.AppendLine("CREATE TABLE #TMPFINAL (URL NVARCHAR(MAX))");
                str.AppendLine("");
                str.AppendLine("SET @USUARIO ='" + EscapeSql(UsuarioActivo) + "'");
                str.AppendLine("");
                str.AppendLine("INSERT INTO #TMP");
                str.AppendLine("SELECT T1.NUM_DOC,T2.NUM_DOC ,T1.URL_PRINCIPAL ");
                str.AppendLine("FROM " + _Tabla1 + " T1");
                str.AppendLine("INNER JOIN " + _Tabla2 + " T2 ON T2.IDURL = T1.NUM_DOC");
                str.AppendLine("WHERE T1.NUM_DOC >0 AND T2.NUM_DOC >0 AND T2.Acceso ='NO' AND T2.UserName =@USUARIO");
                str.AppendLine("");
                str.AppendLine("INSERT INTO #TMPFINAL");
                str.AppendLine("SELECT URL FROM #TMP where URL not like '%,%'");
                str.AppendLine("");
                str.AppendLine("DECLARE @URL NVARCHAR(MAX)");
                str.AppendLine("");
                str.AppendLine("DECLARE #URLMULTIPLES CURSOR LOCAL");
                str.AppendLine("FOR SELECT [URL] FROM #TMP where URL like '%,%'");
                str.AppendLine("OPEN #URLMULTIPLES FETCH NEXT FROM #URLMULTIPLES INTO @URL");
                str.AppendLine("WHILE @@FETCH_STATUS = 0 BEGIN");
                str.AppendLine("	INSERT INTO #TMPFINAL ");
                str.AppendLine("	SELECT Value FROM DBO.UTILfn_Split(@URL, ',')");
                str.AppendLine("FETCH NEXT FROM #URLMULTIPLES INTO @URL");
                str.AppendLine("END");
                str.AppendLine("CLOSE #URLMULTIPLES");
                str.AppendLine("DEALLOCATE #URLMULTIPLES");
                str.AppendLine("");
                str.AppendLine("SELECT URL FROM #TMPFINAL");
                str.AppendLine("");
                str.AppendLine("DROP TABLE #TMP");
                str.AppendLine("DROP TABLE #TMPFINAL");
                #region Primero Busca si Existe la Tabla


                return SqlHelper.ExecuteDatatable(str.ToString(), ConnectionString, 999);

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("GetURLsByUserDenegados: " + ex.Message);
            }
        }
        /// <summary>
        /// esta es la nueva funcion con la que se validaran los permisos
        /// </summary>
        /// <param name="idUsuario"></param>
        /// <param name="idGrupos"></param>
        /// <param name="idPuesto"></param>
        /// <returns></returns>
        public DataTable GetPermisosURL(int idUsuario, List<int> idGrupos, int idPuesto)
        {
            try
            {
                // The existence check runs on every call and costs one extra round trip. The
                // Resources.GetGroup script is executed only when VerifiExistObject finds no
                // object named GET_GROUPS.
                if (!VerifiExistObject("GET_GROUPS"))
                {
                    //creamos el procedimiento si no existe
                    SqlHelper.ExecuteNonQuery(Resources.GetGroup, ConnectionString, 999);
                }

                // Joins the group ids with commas. [3, 9, 12] gives "3,9,12", and an empty list
                // gives an empty string.
                string g = "";
                for (int i = 0; i < idGrupos.Count; i++)
                {
                    if (i == 0)
                    {
                        g = idGrupos[i].ToString();
                    }
                    else
                    {
                        g += "," + idGrupos[i].ToString();
                    }
                }

                // The placeholders are replaced as plain text, so the Resources.GetPermisos SQL
                // receives the ids as literal numbers before it is sent. All three values are
                // ints.
                return SqlHelper.ExecuteDatatable(Resources.GetPermisos.Replace("@idUsuario", idUsuario.ToString()).Replace("@idPuesto", idPuesto.ToString()).Replace("@idGrupos", g), ConnectionString, 999);
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack, unlike the other
                // methods, which wrap the message in a new Exception.
                throw;
            }
        }

        /// <summary>
        /// fuincion que obtiene los permisos de los grupos en busqueda por id
        /// </summary>
        /// <param name="id">id a buscar</param>
        /// <returns>tabla</returns>
        public DataTable GetPermisosURLGrupos(int id)
        {
            try
            {
                // The group id replaces every "@idGrupo" in the Resources.GetPermiosGrupos text
                // before execution, and the result set is returned unchanged.
                return SqlHelper.ExecuteDatatable(Resources.GetPermiosGrupos.Replace("@idGrupo", id.ToString()), ConnectionString, 999);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// funcion que obtiene los puestos
        /// </summary>
        /// <param name="id">puesto a obtener</param>
        /// <returns></returns>
        public DataTable GetPermisosURLPuestos(int id)
        {
            // The position id replaces every "@idPuesto" in the Resources.GetPermisosPuestos text,
            // and the resulting SQL is executed as one batch.
            try
            {
                //ejecuta el procedimiento sql
                return SqlHelper.ExecuteDatatable(Resources.GetPermisosPuestos.Replace("@idPuesto", id.ToString()), ConnectionString, 999);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion



        #region Métodos Privados

        /// <summary>
        /// Fucnion que verifica si existe el porocedimiento o funcion de sql
        /// </summary>
        /// <param name="Name">nombre</param>
        /// <returns>booleano de existe</returns>
        public bool VerifiExistObject(string Name)
        {
            // Looks up the name in sysobjects without filtering on object type, so a table or view
            // with that name also counts as existing. It returns true only when the scalar result
            // converts to the text "1".
            try
            {
                //instanciamos stringbuilder
                StringBuilder str = new StringBuilder();
                //linea de codigo para verificar si existe el procedimiento la funcion
                str.AppendLine(" IF EXISTS(SELECT* FROM sysobjects WHERE name= '" + EscapeSql(Name) + "') BEGIN");
                //si existe regresa 1
                str.AppendLine("select 1 as Respuesta");
                str.AppendLine("END");
                //si no existe regresa 0
                str.AppendLine("ELSE BEGIN");
                // The ELSE branch makes the batch always return one row, so a missing object gives
                // 0 rather than an empty result.
                str.AppendLine("select 0 Respuesta");
                str.AppendLine("END");
                //ejecutamos la consulta
                object res = SqlHelper.ExecuteScalar(str.ToString(), ConnectionString, 999);
                //verificamos si existe
                if (res != null && res.ToString() == "1")
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted T-SQL literal. For example,
        /// O'Neil becomes O''Neil. Null is returned as null, and every quoted string value in this
        /// class passes through here.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
