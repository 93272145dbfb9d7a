/*
 * Data access for a header-and-detail "book" named URLPermitidas: each header row holds an
 * activity with its main, final, CIEC and FIEL URLs and a section, and each detail row holds a
 * page and a URL. The physical table names are looked up once, at construction, through
 * CLS_MAESTRA, and every query is built as text against those names. Inserts and header updates go
 * through the shared Functions book helpers. Detail changes and all reads use hand-built SQL
 * through SqlHelper. A delete never removes a row: it negates NUM_DOC, and the list queries keep
 * only rows with NUM_DOC > 0. Reading a header also loads its details, one extra query per header.
 */
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NASA.CONSOFT.CoreFoundation.eBook.EntityObjects;
using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
using NASA.PROCNASA.DataAccess;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace NavegacionFiscalCore.DataLayer
{
    internal class CLS_URLPermitida_DAL
    {
        /// <summary>
        /// Stays null when the constructor gets an empty connection string, so UpdateURL, which
        /// calls it directly, fails in that case.
        /// </summary>
        private NASA.CONSOFT.CoreFoundation.eBook.DataLayer.CLS_MAESTRA maestraDal;

        /// <summary>
        /// Changing this after construction does not look the table names up again; they stay bound
        /// to the database used by the constructor.
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Logical book name, passed to CLS_MAESTRA, CLS_Book and the Functions book helpers to
        /// find the tables and book id.
        /// </summary>
        public const string BookName = "URLPermitidas";
        /// <summary>
        /// Null when no connection string was given or the book was not found; most public methods
        /// test this first and either throw or do nothing.
        /// </summary>
        private readonly string headerTableName;
        /// <summary>
        /// Resolved together with the header name; GetDetalle, UpdateDetail and InsertDetail use it
        /// without a null check of their own.
        /// </summary>
        private readonly string detailTableName; 

        /// <summary>
        /// Uses the system-wide connection string; if that is empty, the connection string,
        /// maestraDal and both table names all stay null, so later calls throw "No se encontró el
        /// book" or return 0.
        /// </summary>
        public CLS_URLPermitida_DAL()
        {
            if (!String.IsNullOrEmpty(CONFIG.SystemConnectionString))
            {
                ConnectionString = CONFIG.SystemConnectionString;

                maestraDal = new CLS_MAESTRA { ConnectionString = ConnectionString };
                headerTableName = maestraDal.GetHeaderTableName(BookName);
                detailTableName = maestraDal.GetDetailTableName(BookName);
            }
        }
        /// <summary>
        /// Same resolution as the default constructor but against a caller-chosen database; an
        /// empty argument leaves the instance unusable in the same way.
        /// </summary>
        public CLS_URLPermitida_DAL(string connectionString)
        {
            if (!string.IsNullOrEmpty(connectionString))
            {
                ConnectionString = connectionString;

                maestraDal = new CLS_MAESTRA { ConnectionString = ConnectionString };
                headerTableName = maestraDal.GetHeaderTableName(BookName);
                detailTableName = maestraDal.GetDetailTableName(BookName);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, for example it's
        /// becomes it''s; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns whatever InsertinBook returns, or 0 when the entity is null or the header table
        /// was not resolved; any failure is rethrown as a new Exception whose message starts with
        /// "Insert: ".
        /// </summary>
        public int Insert(CLS_URLPermitida_Info URLPermitidas)
        {
            try
            {
                if (URLPermitidas != null)
                {
                    List<CLS_FieldValues> Paramsheader = new List<CLS_FieldValues>();
                    Paramsheader.Add(new CLS_FieldValues("ACTIVIDAD", URLPermitidas.ACTIVIDAD));
                    Paramsheader.Add(new CLS_FieldValues("URL_PRINCIPAL", URLPermitidas.URL_PRINCIPAL));
                    Paramsheader.Add(new CLS_FieldValues("URL_FINAL", URLPermitidas.URL_FINAL));
                    Paramsheader.Add(new CLS_FieldValues("URL_CIEC", URLPermitidas.URL_CIEC));
                    Paramsheader.Add(new CLS_FieldValues("URL_FIEL", URLPermitidas.URL_FIEL));
                    // Seccion is trimmed before storing, and a null Seccion throws here, which
                    // surfaces as an "Insert: " exception.
                    Paramsheader.Add(new CLS_FieldValues("Seccion", URLPermitidas.Seccion.ToString().Trim()));

                    // One inner field list per detail row, in the order of Detalles; an empty list
                    // inserts a header with no details.
                    List<List<CLS_FieldValues>> Lista_Detail = new List<List<CLS_FieldValues>>();

                    if (URLPermitidas.Detalles != null)
                    {
                        List<CLS_FieldValues> ParamsDet;
                        foreach (CLS_URLPermitidasDET_Info item in URLPermitidas.Detalles)
                        {
                            ParamsDet = new List<CLS_FieldValues>();
                            ParamsDet.Add(new CLS_FieldValues("Pagina", item.Pagina));
                            ParamsDet.Add(new CLS_FieldValues("URL", item.URL));
                            Lista_Detail.Add(ParamsDet);
                        }
                    }

                    if (!String.IsNullOrEmpty(headerTableName))
                    {
                        return Functions.InsertinBook(BookName, Paramsheader, Lista_Detail, ConnectionString);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Insert: " + ex.Message);
            }
            return 0;
        }
       
        /// <summary>
        /// The header goes through UpdateinBook with no detail list, and details are then handled
        /// one by one: existing ones (IdDet &gt; 0) are updated, new ones inserted, and those in
        /// ListDetEliminados soft-deleted. The return value reflects only the header update.
        /// </summary>
        public int Update(CLS_URLPermitida_Info URLPermitidas, List<CLS_URLPermitidasDET_Info> ListDetEliminados)
        {
            try
            {
                int retval = 0;

                if (URLPermitidas != null)
                {
                    List<CLS_FieldValues> Paramsheader = new List<CLS_FieldValues>();
                    Paramsheader.Add(new CLS_FieldValues("ACTIVIDAD", URLPermitidas.ACTIVIDAD));
                    Paramsheader.Add(new CLS_FieldValues("URL_PRINCIPAL", URLPermitidas.URL_PRINCIPAL));
                    Paramsheader.Add(new CLS_FieldValues("URL_FINAL", URLPermitidas.URL_FINAL));
                    Paramsheader.Add(new CLS_FieldValues("URL_CIEC", URLPermitidas.URL_CIEC));
                    Paramsheader.Add(new CLS_FieldValues("URL_FIEL", URLPermitidas.URL_FIEL));
                    Paramsheader.Add(new CLS_FieldValues("Seccion", URLPermitidas.Seccion.ToString().Trim()));

                    
                    // When the header table is missing the header update is skipped and retval
                    // stays 0, but the detail loop below still runs.
                    if (!String.IsNullOrEmpty(headerTableName))                    
                    {
                        retval = Functions.UpdateinBook(BookName, Paramsheader, null, URLPermitidas.Id, ConnectionString);
                    }
                    if (URLPermitidas.Detalles != null)
                    {
                        foreach (CLS_URLPermitidasDET_Info item in URLPermitidas.Detalles)
                        {
                            if (item.IdDet > 0)
                            {
                                UpdateDetail(item);
                            }
                            else
                            {
                                // InsertDetail finds the parent row by Det.Id, so the header key
                                // must be copied onto each new detail before inserting.
                                item.Id = URLPermitidas.Id;
                                InsertDetail(item);
                            }
                        }
                    }
                    if (ListDetEliminados != null && ListDetEliminados.Count > 0)
                    {
                        foreach (CLS_URLPermitidasDET_Info item in ListDetEliminados)
                        {                            
                            // Only IdDet is used; a removed item with IdDet 0 (never saved)
                            // matches no row and changes nothing.
                            DeleteDetLogic(item.IdDet);
                        }
                    }
                    return retval;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Update: " + ex.Message);
            }
            return 0;
        }
        public int Delete(int Id)
        {
            try
            {
                if (String.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }

                return Convert.ToInt32(SqlHelper.ExecuteScalar(string.Format("UPDATE {0} SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC = {1}; SELECT @@RowCount ", headerTableName, Id), ConnectionString));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("DeleteLogic: {0}", ex.Message));
            }
        }
        
        /// <summary>
        /// Matches NUM_DOC exactly without the NUM_DOC &gt; 0 filter, so a negated id reads a
        /// deleted header; returns null when nothing matches.
        /// </summary>
        public CLS_URLPermitida_Info GetEntityObject(int Id)
        {
            try
            {
                if (String.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                DataTable objects = SqlHelper.ExecuteDatatable(string.Format("SELECT NUM_DOC,ACTIVIDAD,URL_PRINCIPAL,URL_FINAL,URL_CIEC,URL_FIEL,Seccion FROM {0} WHERE NUM_DOC = {1};", headerTableName, Id), ConnectionString);
                if ((objects != null) && (objects.Rows.Count > 0))
                {
                    return GetEntityObject(objects.Rows[0]);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }

        /// <summary>
        /// No WHERE and no ORDER BY, so this returns whichever row the server yields first, deleted
        /// or not, or null on an empty table.
        /// </summary>
        public CLS_URLPermitida_Info GetEntityObject()
        {
            try
            {
                if (String.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                DataTable objects = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0};", headerTableName), ConnectionString);
                if ((objects != null) && (objects.Rows.Count > 0))
                {
                    return GetEntityObject(objects.Rows[0]);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the raw active rows for an activity, or null rather than an empty table when
        /// none match.
        /// </summary>
        public DataTable GetEntityObject(string actividad)
        {
            try
            {
                if (String.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                DataTable objects = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE NUM_DOC > 0 AND ACTIVIDAD='{1}';", headerTableName, EscapeSql(actividad)), ConnectionString);
                if ((objects != null) && (objects.Rows.Count > 0))
                {
                    return objects;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns an empty list, never null, when no active header has this main URL; each item
        /// comes with its details loaded.
        /// </summary>
        public List<CLS_URLPermitida_Info> GetEntityObjectUrl(String url_principal)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                DataTable objects = SqlHelper.ExecuteDatatable("SELECT * FROM " + headerTableName + " WHERE NUM_DOC > 0 AND URL_PRINCIPAL='" + EscapeSql(url_principal) + "';", ConnectionString);
                List<CLS_URLPermitida_Info> objectOut = new List<CLS_URLPermitida_Info>();
                if ((objects != null) && (objects.Rows.Count > 0))
                {
                    foreach (DataRow row in objects.Rows)
                    {
                        objectOut.Add(GetEntityObject(row));
                    }
                }

                return objectOut;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GetEntityObject: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Requires the row to contain all seven header columns, because the DataRow indexer throws
        /// on a missing column. DBNull leaves the property at its default. A null row throws
        /// ArgumentNullException.
        /// </summary>
        private CLS_URLPermitida_Info GetEntityObject(DataRow row)
        {
            if (row != null)
            {
                CLS_URLPermitida_Info objectOut = new CLS_URLPermitida_Info();

                if (row["NUM_DOC"] != DBNull.Value) { objectOut.Id = Convert.ToInt32(row["NUM_DOC"]); }
                if (row["ACTIVIDAD"] != DBNull.Value) { objectOut.ACTIVIDAD = row["ACTIVIDAD"].ToString(); }
                if (row["URL_PRINCIPAL"] != DBNull.Value) { objectOut.URL_PRINCIPAL = row["URL_PRINCIPAL"].ToString(); }
                if (row["URL_FINAL"] != DBNull.Value) { objectOut.URL_FINAL = row["URL_FINAL"].ToString(); }
                if (row["URL_CIEC"] != DBNull.Value) { objectOut.URL_CIEC = row["URL_CIEC"].ToString(); }
                if (row["URL_FIEL"] != DBNull.Value) { objectOut.URL_FIEL = row["URL_FIEL"].ToString(); }
                if (row["Seccion"] != DBNull.Value) { objectOut.Seccion = row["Seccion"].ToString(); }

                // Details are fetched only for a positive id, so a deleted (negated) header comes
                // back with Detalles unset.
                if (objectOut.Id > 0)
                {
                    objectOut.Detalles = GetDetalle(objectOut.Id);
                }

                return objectOut;
            }
            throw new ArgumentNullException("El Valor del registro especificado está vacio.");
        }

        /// <summary>
        /// Every active header, each followed by its own detail query, so N headers cost N + 1
        /// round trips; an empty table yields an empty list.
        /// </summary>
        public List<CLS_URLPermitida_Info> GetEntityObjects()
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new System.Exception(string.Format("No encontré la tabla de encabezado del book [{0}] ", BookName));
                }

                DataTable objects = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE NUM_DOC > 0;", headerTableName), ConnectionString);
                List<CLS_URLPermitida_Info> objectOut = new List<CLS_URLPermitida_Info>();
                if ((objects != null) && (objects.Rows.Count > 0))
                {
                    foreach (DataRow row in objects.Rows)
                    {
                        objectOut.Add(GetEntityObject(row));
                    }
                }

                return objectOut;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjects: " + ex.Message);
            }
        }
        /// <summary>
        /// Same columns as the header mapper but returned as a DataTable, and null instead of an
        /// empty table when no active rows exist.
        /// </summary>
        public DataTable GetEntityObjectTable()
        {
            try
            {
                if (String.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                string Query = string.Empty;
                Query = "select NUM_DOC, ACTIVIDAD,URL_PRINCIPAL,URL_FINAL,URL_CIEC,URL_FIEL,Seccion FROM " + headerTableName + " WHERE NUM_DOC > 0;";


                DataTable objects = SqlHelper.ExecuteDatatable(Query, ConnectionString);
                if ((objects != null) && (objects.Rows.Count > 0))
                {
                    return objects;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjectTable: " + ex.Message);
            }
        }

        /// <summary>
        /// First active header whose main URL equals the argument, with details, or null; further
        /// matches are ignored.
        /// </summary>
        public CLS_URLPermitida_Info GetEntityObjectByURL(string URL)
        {
            try
            {
                if (String.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                DataTable objects = SqlHelper.ExecuteDatatable("SELECT * FROM " + headerTableName + " WHERE NUM_DOC >0 and URL_PRINCIPAL= '" + EscapeSql(URL) + "';", ConnectionString);
                if ((objects != null) && (objects.Rows.Count > 0))
                {
                    return GetEntityObject(objects.Rows[0]);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjectByURL: " + ex.Message);
            }
        }

        /// <summary>
        /// Widens five header columns from nvarchar(500) to nvarchar(max). Each ALTER runs only if
        /// the column is still exactly nvarchar(500), so running this again is a no-op. Nothing
        /// runs when the header table was not resolved.
        /// </summary>
        public void AlterTableURLPermitidos()
        {
            try
            {
                if (!String.IsNullOrEmpty(headerTableName))
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendLine("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='" + headerTableName + "') AND (COLUMN_NAME='ACTIVIDAD') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    sb.AppendLine("\tALTER TABLE " + headerTableName);
                    sb.AppendLine("\tALTER COLUMN ACTIVIDAD NVARCHAR(MAX);");
                    sb.AppendLine("END");
                    sb.AppendLine("");
                    sb.AppendLine("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='" + headerTableName + "') AND (COLUMN_NAME='URL_PRINCIPAL') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    sb.AppendLine("\tALTER TABLE " + headerTableName);
                    sb.AppendLine("\tALTER COLUMN URL_PRINCIPAL NVARCHAR(MAX);");
                    sb.AppendLine("END");
                    sb.AppendLine("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='" + headerTableName + "') AND (COLUMN_NAME='URL_FINAL') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    sb.AppendLine("\tALTER TABLE " + headerTableName);
                    sb.AppendLine("\tALTER COLUMN URL_FINAL NVARCHAR(MAX);");
                    sb.AppendLine("END");
                    sb.AppendLine("");
                    sb.AppendLine("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='" + headerTableName + "') AND (COLUMN_NAME='URL_CIEC') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    sb.AppendLine("\tALTER TABLE " + headerTableName);
                    sb.AppendLine("\tALTER COLUMN URL_CIEC NVARCHAR(MAX);");
                    sb.AppendLine("END");
                    sb.AppendLine("");
                    sb.AppendLine("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='" + headerTableName + "') AND (COLUMN_NAME='URL_FIEL') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    sb.AppendLine("\tALTER TABLE " + headerTableName);
                    sb.AppendLine("\tALTER COLUMN URL_FIEL NVARCHAR(MAX);");
                    sb.AppendLine("END");
                    sb.AppendLine("");
                    SqlHelper.ExecuteNonQuery(sb.ToString(), ConnectionString, 999);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_URLPermitida_DAL.AlterTable: " + ex.Message);
            }
        }

        /// <summary>
        /// Links each active row of the PermisosNavegador header table to the active URL header
        /// whose URL_PRINCIPAL equals its URL, by writing that header's NUM_DOC into IdURL. Rows
        /// with no matching URL keep their old IdURL. When several URL headers share a main URL,
        /// SQL Server's UPDATE ... FROM assigns one of them without a defined choice.
        /// </summary>
        public void UpdateURL()
        {
            try
            {
                // Looked up again here instead of using the cached field; the result is the same
                // book name resolved through maestraDal.
                string headerTableName_URL = maestraDal.GetHeaderTableName(BookName);
                string headerTableName_Permisos = maestraDal.GetHeaderTableName("PermisosNavegador");
                StringBuilder stQuery = new StringBuilder();
                stQuery.AppendLine("UPDATE  R1");
                stQuery.AppendLine("SET R1.IdURL  = r2.NUM_DOC ");
                stQuery.AppendLine("FROM " + headerTableName_Permisos + " R1 ");
                stQuery.AppendLine("INNER JOIN " + headerTableName_URL + " R2 ON R1.URL  = R2.URL_PRINCIPAL ");
                stQuery.AppendLine("where r1.NUM_DOC > 0 and r2.NUM_DOC >0"); 
                SqlHelper.ExecuteNonQuery(stQuery.ToString(), ConnectionString, 999);                
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_URLPermitida_DAL.UpdateURL: " + ex.Message);
            }
        }

        /// <summary>
        /// Only details whose NUM_DOC equals the header id are read, so soft-deleted details, whose
        /// NUM_DOC is negated, are left out. Returns null both when there are no rows and when
        /// anything fails, since every exception is swallowed.
        /// </summary>
        public List<CLS_URLPermitidasDET_Info> GetDetalle(int Id)
        {
            DataTable dtbl;
            String Query = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(detailTableName))
                {
                    Query = string.Format("SELECT * FROM {0} WHERE NUM_DOC={1}", detailTableName, Id);
                }

                // With no detail table name the query is still an empty string; executing it fails
                // and the catch turns that into null.
                dtbl = SqlHelper.ExecuteDatatable(Query, ConnectionString);
                
                if ((dtbl != null) && (dtbl.Rows.Count > 0))
                {
                    List<CLS_URLPermitidasDET_Info> listDet = new List<CLS_URLPermitidasDET_Info>();

                    foreach (DataRow row in dtbl.Rows)
                    {
                        listDet.Add(GetDetailEntityObject(row));
                    }

                    return listDet;
                }

            }
            catch
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Maps one detail row; if any column is missing or a value fails to convert, it returns
        /// null instead of throwing, and GetDetalle adds that null to its list as is.
        /// </summary>
        public CLS_URLPermitidasDET_Info GetDetailEntityObject(DataRow row)
        {
            try
            {
                CLS_URLPermitidasDET_Info objectOut = new CLS_URLPermitidasDET_Info();

                if (row["Num_Doc"] != DBNull.Value) { objectOut.Id = Convert.ToInt32(row["Num_Doc"]); }
                if (row["IdDet"] != DBNull.Value) { objectOut.IdDet = Convert.ToInt32(row["IdDet"]); }
                if (row["Pagina"] != DBNull.Value) { objectOut.Pagina = row["Pagina"].ToString(); }
                if (row["URL"] != DBNull.Value) { objectOut.URL = row["URL"].ToString(); }

                return objectOut;
            }
            catch { }
            return null;
        }
      

        /// <summary>
        /// Checks the header table name but queries the detail table; returns all active detail
        /// rows across every header, or null when there are none.
        /// </summary>
        public DataTable GetEntityObjectTableDET()
        {
            try
            {
                if (String.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                DataTable objects = SqlHelper.ExecuteDatatable("SELECT * FROM " + detailTableName + " WHERE NUM_DOC > 0;", ConnectionString);
                if ((objects != null) && (objects.Rows.Count > 0))
                {
                    return objects;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjectTableDET: " + ex.Message);
            }
        }
        /// <summary>
        /// Unlike the other table readers, this returns the table even when it is empty, and null
        /// only if SqlHelper does.
        /// </summary>
        public DataTable GetEntityObjectTabledet(int Id)
        {
            try
            {
                if (String.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }

                string stQuery = string.Format("SELECT D.idDet,D.NUM_DOC, D.Pagina,D.[URL] FROM {0} D WHERE D.NUM_DOC = {1};", detailTableName, Id);

                DataTable objects = SqlHelper.ExecuteDatatable(stQuery, ConnectionString);

                return objects;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjectTabledet: " + ex.Message);
            }
        }
        /// <summary>
        /// Section is normalised in SQL before mapping: null, empty or 'SAT' reads as 'SAT', and
        /// any other value reads as 'IMSS', so 'X' becomes 'IMSS'. Returns the first active match
        /// with details, or null.
        /// </summary>
        public CLS_URLPermitida_Info GetEntityObjectActividad(String Actividad)
        {
            try
            {
                if (String.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                DataTable objects = SqlHelper.ExecuteDatatable("SELECT NUM_DOC,ACTIVIDAD,URL_PRINCIPAL,URL_FINAL,URL_CIEC,URL_FIEL,CASE WHEN ISNULL(Seccion,'')='' OR ISNULL(Seccion,'')='SAT' THEN 'SAT' ELSE 'IMSS' END AS Seccion FROM " + headerTableName + " WHERE NUM_DOC >0 AND ACTIVIDAD='" + EscapeSql(Actividad) + "';", ConnectionString);
                if ((objects != null) && (objects.Rows.Count > 0))
                {
                    return GetEntityObject(objects.Rows[0]);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjectActividad: " + ex.Message);
            }
        }
        /// <summary>
        /// Matches on idDet alone, so it also rewrites a soft-deleted detail; FHA_CAMBIO is stamped
        /// with the server time. AppendLine puts a line break before "where", which keeps the two
        /// parts of the statement apart.
        /// </summary>
        public void UpdateDetail(CLS_URLPermitidasDET_Info Det)
        {
            try
            {
                StringBuilder Query = new StringBuilder();
                Query.AppendLine("update " + detailTableName + " set FHA_CAMBIO= getdate(), Pagina='" + EscapeSql(Det.Pagina) + "', URL='" + EscapeSql(Det.URL) + "'");
                Query.Append(string.Format("where idDet={0}", Det.IdDet));

                SqlHelper.ExecuteScalar(Query.ToString(), ConnectionString, 999);
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_URLPermitida_DAL.UpdateDetail: " + ex.Message);
            }
        }
        /// <summary>
        /// Det.Id must already hold the parent header's NUM_DOC. The script reads that header's
        /// cve_enc into a variable and inserts the detail with the book id as cve_bloq, the server
        /// time as fha_alta and the current login as usuario.
        /// </summary>
        public void InsertDetail(CLS_URLPermitidasDET_Info Det)
        {
            try
            {
                CLS_BookInfo bookData = new CLS_BookInfo();
                CLS_Book bookBL = new CLS_Book();

                // The book lookup gives the id stored in cve_bloq; it goes through CLS_Book rather
                // than the connection string held here.
                bookData = bookBL.GetBook(BookName);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("declare @cve_enc numeric(18,0) ;");
                // If no header has this num_doc, @cve_enc stays NULL and the detail is inserted
                // with a NULL cve_enc.
                sb.AppendLine(string.Format("select @cve_enc = cve_enc from {0} where num_doc = {1} ; ", headerTableName, Det.Id));
                sb.AppendLine("");
                sb.AppendLine("insert into " + detailTableName + " (cve_bloq, cve_enc, num_doc, fha_alta, usuario, Pagina,URL)");
                sb.Append(string.Format("values ({0}, @cve_enc, {1}, getdate(), '{2}', '{3}','{4}') ", bookData.Id, Det.Id, EscapeSql(gUsuario.Login), EscapeSql(Det.Pagina), EscapeSql(Det.URL)));

                SqlHelper.ExecuteScalar(sb.ToString(), ConnectionString, 999);
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_URLPermitida_DAL.InsertDetail: " + ex.Message);
            }
        }
        public int DeleteDetLogic(int IdDET)
        {
            try
            {
                if (String.IsNullOrEmpty(detailTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }

                return Convert.ToInt32(SqlHelper.ExecuteScalar(string.Format("UPDATE {0} SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC >0 and idDet= {1}; SELECT @@RowCount", detailTableName, IdDET), ConnectionString));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("DeleteLogic: {0}", ex.Message));
            }
        }
    }
}
