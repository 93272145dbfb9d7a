/*
 * Reads and writes rows of a URL permissions table, where each row links an idURL and its idPadre
 * to an idUsuario, idGrupo and idPuesto combination with a boolean Permiso flag. The constructor
 * resolves the physical table name for the logical book once, and every query method builds its
 * SQL text from that name and integer arguments. Result rows are mapped to entity objects by the
 * private row converter. Inserts and updates go through the library's book functions using the
 * logical book name, while deletes run raw SQL against the resolved table. A logical delete
 * negates NUM_DOC, which is why most lookups filter on num_doc>0.
 */
using System;
using System.Collections.Generic;
using System.Data;

using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NASA.CONSOFT.CoreFoundation.eBook.DataLayer;

using NASA.PROCNASA.DataAccess;
using NASA.PROCNASA; using static NASA.PROCNASA.GLOBAL;

using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.DataLayer
{
    public class CLS_URLPermisosNavegador_DAL
    {
        /// <summary>
        /// Created only when a system connection string is configured, and used only by the
        /// constructor to resolve the table name.
        /// </summary>
        private CLS_MAESTRA MaestraDal;
//---------------------------------------------------------------------------------
        public const string BookName = "URLPermisosNavegador";
//---------------------------------------------------------------------------------

        public string ConnectionString { get; set; }

        /// <summary>
        /// Starts as the logical book name and is overwritten by the master lookup in the
        /// constructor. The read, insert and update methods do nothing when the result is null or
        /// empty, and DeleteLogic throws in that case.
        /// </summary>
        public string HeaderTableName = BookName;


        public CLS_URLPermisosNavegador_DAL()
        {
            // With no system connection string, ConnectionString stays null and HeaderTableName
            // keeps the book name unless the caller assigns them afterwards.
            if (!string.IsNullOrEmpty(NASA.PROCNASA.GLOBAL.CONFIG.SystemConnectionString))
            {
                ConnectionString = NASA.PROCNASA.GLOBAL.CONFIG.SystemConnectionString;
                MaestraDal = new CLS_MAESTRA { ConnectionString = ConnectionString };
                // Maps the logical book name to the physical header table that all raw SQL in this
                // class targets.
                HeaderTableName = MaestraDal.GetHeaderTableName(BookName);
            }
        }
//---------------------------------------------------------------------------------

        public CLS_URLPermisosNavegador_Info GetEntityObject(int Id)
        {

            if (!string.IsNullOrEmpty(HeaderTableName))
            {
                // Matches NUM_DOC exactly without the num_doc>0 filter, so passing -7 returns a
                // row that DeleteLogic(7) has logically deleted.
                DataTable dtTable = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE NUM_DOC = {1};", HeaderTableName, Id), ConnectionString);
                if ((dtTable != null) && (dtTable.Rows.Count > 0))
                {
                    // Only the first row is used if several match.
                    return GetEntityObject(dtTable.Rows[0]);
                }
            }
            return null;
        }
//---------------------------------------------------------------------------------
        public CLS_URLPermisosNavegador_Info GetEntityObjectByIdURL(int Id)
        {

            if (!string.IsNullOrEmpty(HeaderTableName))
            {
                // The num_doc>0 filter skips logically deleted rows. If several active rows share
                // the idURL, the first one returned by the query wins.
                DataTable dtTable = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE num_doc>0 and idURL = {1};", HeaderTableName, Id), ConnectionString);
                if ((dtTable != null) && (dtTable.Rows.Count > 0))
                {
                    return GetEntityObject(dtTable.Rows[0]);
                }
            }
            return null;
        }
        //---------------------------------------------------------------------------------
        public CLS_URLPermisosNavegador_Info GetEntityObjectPermisos(int IdURL, int idUSUARIO, int idGRUPO,int idPUESTO)
        {

            if (!string.IsNullOrEmpty(HeaderTableName))
            {
                // All four ids must match exactly. A row for the URL with a different group or
                // idPuesto is not found, and the method returns null.
                DataTable dtTable = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE num_doc>0 and  idURL = {1} and idUsuario={2} and idGrupo={3} and idPuesto={4};", HeaderTableName, IdURL, idUSUARIO, idGRUPO, idPUESTO), ConnectionString);
                if ((dtTable != null) && (dtTable.Rows.Count > 0))
                {
                    return GetEntityObject(dtTable.Rows[0]);
                }
            }
            return null;
        }
        //---------------------------------------------------------------------------------
        public List<CLS_URLPermisosNavegador_Info> GetEntityObjectPermisos(int idUSUARIO, int idGRUPO, int idPUESTO)
        {

            // No matching rows gives an empty list, while an empty table name gives null, so
            // callers must handle both.
            List<CLS_URLPermisosNavegador_Info> lst = new List<CLS_URLPermisosNavegador_Info>();

            if (!string.IsNullOrEmpty(HeaderTableName))
            {
                DataTable dtTable = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE num_doc>0 and  idUsuario={1} and idGrupo={2} and idPuesto={3};", HeaderTableName, idUSUARIO, idGRUPO, idPUESTO), ConnectionString);

                // Every row, including duplicates for the same idURL, is added in the order the
                // query returns them.
                foreach (DataRow row in dtTable.Rows)
                {
                    lst.Add(GetEntityObject(row));
                }

                return lst;
            }
            return null;
        }
//---------------------------------------------------------------------------------

        private CLS_URLPermisosNavegador_Info GetEntityObject(DataRow row)
        {
            // Both public lookups pass rows taken from a non-empty table, so the throw below is
            // not reached from within this class.
            if (row != null)
            {
                var URLPermisosNavegador = new CLS_URLPermisosNavegador_Info();

                // Each column is copied only when it is not DBNull, so a null column leaves the
                // property at the value the Info object was constructed with. NUM_DOC is read as
                // int, and the id columns are read as double.
                if (row["NUM_DOC"] != DBNull.Value)
                    URLPermisosNavegador.Id = Convert.ToInt32(row["NUM_DOC"]);
//---------------------------------------------------------------------------------

                if (row["idURL"] != DBNull.Value)
                    URLPermisosNavegador.idURL = Convert.ToDouble(row["idURL"]);
//---------------------------------------------------------------------------------

                if (row["idPadre"] != DBNull.Value)
                    URLPermisosNavegador.idPadre = Convert.ToDouble(row["idPadre"]);
//---------------------------------------------------------------------------------

                if (row["Permiso"] != DBNull.Value)
                    URLPermisosNavegador.Permiso = Convert.ToBoolean(row["Permiso"]);
//---------------------------------------------------------------------------------

                if (row["idUsuario"] != DBNull.Value)
                    URLPermisosNavegador.idUsuario = Convert.ToDouble(row["idUsuario"]);
//---------------------------------------------------------------------------------

                if (row["idGrupo"] != DBNull.Value)
                    URLPermisosNavegador.idGrupo = Convert.ToDouble(row["idGrupo"]);
//---------------------------------------------------------------------------------

                if (row["idPuesto"] != DBNull.Value)
                    URLPermisosNavegador.idPuesto = Convert.ToDouble(row["idPuesto"]);
//---------------------------------------------------------------------------------

                return URLPermisosNavegador;
            }
            throw new ArgumentNullException("El Valor del registro especificado está vacio.");

        }
//---------------------------------------------------------------------------------
        public int Insert(CLS_URLPermisosNavegador_Info URLPermisosNavegador)
        {
            try
            {
                if (URLPermisosNavegador != null)
                {

                    // NUM_DOC is not in the field list; Update passes it separately as the row
                    // key. Permiso is sent as bool.ToString(), which is "True" or "False", tagged
                    // NumericInteger, so any conversion to a number is left to CLS_FieldValues and
                    // the book function.
                    var CamposValores = new List<CLS_FieldValues>();
                    
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("idURL", URLPermisosNavegador.idURL.ToString().Trim(), ModEnums.FieldType.NumericDecimal));
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("idPadre", URLPermisosNavegador.idPadre.ToString().Trim(), ModEnums.FieldType.NumericDecimal));
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("Permiso", URLPermisosNavegador.Permiso.ToString().Trim(), ModEnums.FieldType.NumericInteger));
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("idUsuario", URLPermisosNavegador.idUsuario.ToString().Trim(), ModEnums.FieldType.NumericDecimal));
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("idGrupo", URLPermisosNavegador.idGrupo.ToString().Trim(), ModEnums.FieldType.NumericDecimal));
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("idPuesto", URLPermisosNavegador.idPuesto.ToString().Trim(), ModEnums.FieldType.NumericDecimal));

                    // The table name is checked only after the field list is built. When it is
                    // empty, control falls through and the method returns 0.
                    if (!string.IsNullOrEmpty(HeaderTableName))
                    {
                        // Inserts by logical book name rather than HeaderTableName and returns
                        // whatever InsertinBook yields.
                        return Functions.InsertinBook(BookName, CamposValores, null, ConnectionString);
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message text.
                throw new Exception(ex.Message);
            }
            // Reached when the entity is null or the table name is empty.
            return 0;
        }
//---------------------------------------------------------------------------------

        public int Update(CLS_URLPermisosNavegador_Info URLPermisosNavegador)
        {
            try
            {
                if (URLPermisosNavegador != null)
                {

                    var CamposValores = new List<CLS_FieldValues>();
                    
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("idURL", URLPermisosNavegador.idURL.ToString().Trim(), ModEnums.FieldType.NumericDecimal));
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("idPadre", URLPermisosNavegador.idPadre.ToString().Trim(), ModEnums.FieldType.NumericDecimal));
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("Permiso", URLPermisosNavegador.Permiso.ToString().Trim(), ModEnums.FieldType.NumericInteger));
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("idUsuario", URLPermisosNavegador.idUsuario.ToString().Trim(), ModEnums.FieldType.NumericDecimal));
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("idGrupo", URLPermisosNavegador.idGrupo.ToString().Trim(), ModEnums.FieldType.NumericDecimal));
//---------------------------------------------------------------------------------

                    CamposValores.Add(new CLS_FieldValues("idPuesto", URLPermisosNavegador.idPuesto.ToString().Trim(), ModEnums.FieldType.NumericDecimal));

                    if (!string.IsNullOrEmpty(HeaderTableName))
                    {
                        // The entity's Id selects the row to overwrite, so it must hold the
                        // NUM_DOC read back by GetEntityObject.
                        return Functions.UpdateinBook(BookName, CamposValores, null, URLPermisosNavegador.Id, ConnectionString);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return 0;
        }
//---------------------------------------------------------------------------------

        public int DeleteLogic(int Id)
        {
            try
            {
                // Unlike the read and write methods, which return null or 0, a missing table name
                // here raises an error.
                if (string.IsNullOrEmpty(HeaderTableName))
                {
                    throw new Exception(string.Format("No se encontró el book [{0}]", BookName));
                }
                else
                {
                    // Negating NUM_DOC hides the row from the num_doc>0 queries but keeps it in
                    // the table. For example, Id 12 becomes -12 and @@RowCount yields 1. A second
                    // call with 12 matches nothing and yields 0.
                    return Convert.ToInt32(SqlHelper.ExecuteScalar(string.Format(
                                                                "UPDATE {0} SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC = {1}; SELECT @@RowCount ",
                                                                HeaderTableName, Id), ConnectionString));
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the missing-book error above, is rethrown with a
                // "DeleteLogic:" prefix.
                throw new Exception(string.Format("DeleteLogic: {0}", ex.Message));
            }
        }
//---------------------------------------------------------------------------------

        public  int  Delete(int Id)
         {
            // Physically removes the row, with no table-name check. Only an exact NUM_DOC match is
            // deleted, so a logically deleted row needs its negative id. The returned number comes
            // from ExecuteNonQuery, not from reading the SELECT result.
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(string.Format("delete from {0} WHERE NUM_DOC = {1}; SELECT @@RowCount ",
                                                        HeaderTableName , Id), ConnectionString));
        }


        /// <summary>
        /// Removes every row for the user, active or logically deleted, regardless of idURL,
        /// idGrupo or idPuesto.
        /// </summary>
        public int DeleteFullByIdUsuario(int Id)
        {
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(string.Format("delete from {0} WHERE idUsuario = {1}; SELECT @@RowCount ",
                                                        HeaderTableName, Id), ConnectionString));
        }
        /// <summary>
        /// Same bulk removal as the user variant, but keyed on idGrupo across all users and URLs.
        /// </summary>
        public int DeleteFullByIdGrupo(int Id)
        {
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(string.Format("delete from {0} WHERE idGrupo = {1}; SELECT @@RowCount ",
                                                        HeaderTableName, Id), ConnectionString));
        }
        /// <summary>
        /// Same bulk removal keyed on idPuesto, including rows already negated by DeleteLogic.
        /// </summary>
        public int DeleteFullByIdPuesto(int Id)
        {
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(string.Format("delete from {0} WHERE idPuesto= {1}; SELECT @@RowCount ",
                                                        HeaderTableName , Id), ConnectionString));
        }
//---------------------------------------------------------------------------------
    }
}
