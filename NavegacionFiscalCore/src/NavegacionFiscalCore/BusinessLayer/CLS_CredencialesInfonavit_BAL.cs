/*
 * Keeps the INFONAVIT credentials in the CredencialesInfonavit book: one CLS_Book_DAL reads rows
 * and maps them into CLS_CredencialesInfonavit_Info, Save writes them back by Id, and Delete
 * matches on registration number plus e-mail. getSimpleHelpTableByIds does not use the generic
 * table reader. It runs its own SQL against this book's header table and the
 * PermisosNavegadorInfonavit book, so it lists only the records a user, group or puesto may use.
 */
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NASA.PROCNASA.DataAccess;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjecs;
using System;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Credenciales de INFONAVIT (libro CredencialesInfonavit); la contraseña llega ya cifrada.
    /// </summary>
    public class CLS_CredencialesInfonavit_BAL
    {
        public const string BookName = "CredencialesInfonavit";
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        /// <summary>
        /// El primer registro vivo, o null si no hay ninguno.
        /// </summary>
        public CLS_CredencialesInfonavit_Info GetConfiguracionGeneral()
        {
            DataTable dt = DAL.GetTable("*");
            return dt != null && dt.Rows.Count > 0 ? GetEntityObject(dt.Rows[0]) : null;
        }

        public CLS_CredencialesInfonavit_Info GetEntityObject(int Id)
        {
            DataRow row = DAL.GetRow(Id);
            return row == null ? null : GetEntityObject(row);
        }

        private CLS_CredencialesInfonavit_Info GetEntityObject(DataRow row)
        {
            CLS_CredencialesInfonavit_Info info = new CLS_CredencialesInfonavit_Info();
            info.Id = Convert.ToInt32(row["NUM_DOC"]);
            info.NumeroDeRegistro = row["NumeroDeRegistro"].ToString();
            info.CorreoElectronico = row["CorreoElectronico"].ToString();
            info.Password = row["Password"].ToString();
            // TipoLoginIMSS may be null; in that case the property keeps its default value instead
            // of making Convert.ToInt32 throw.
            if (row["TipoLoginIMSS"] != DBNull.Value) info.TipoLoginIMSS = Convert.ToInt32(row["TipoLoginIMSS"]);
            return info;
        }

        public int Save(CLS_CredencialesInfonavit_Info info)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues("NumeroDeRegistro", info.NumeroDeRegistro, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("CorreoElectronico", info.CorreoElectronico, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("Password", info.Password, ModEnums.FieldType.TEXT));
            // The login type is stored as the text of the number with the NumericInteger type,
            // unlike the three text columns above.
            valores.Add(new CLS_FieldValues("TipoLoginIMSS", info.TipoLoginIMSS.ToString(), ModEnums.FieldType.NumericInteger));
            return DAL.Save(info.Id, valores, null);
        }

        public int Delete(string NumeroDeRegistro, string Correo)
        {
            // Exact, case-sensitive match on both columns; null columns read as empty strings.
            return DAL.Delete(row => row["NumeroDeRegistro"].ToString() == NumeroDeRegistro && row["CorreoElectronico"].ToString() == Correo);
        }

        public DataTable getCredInfonavit()
        {
            return DAL.GetTable("NumeroDeRegistro, CorreoElectronico, Password");
        }

        public DataTable getCredInfonavitwId()
        {
            // Same columns as getCredInfonavit, plus NUM_DOC exposed as Id.
            return DAL.GetTable("NUM_DOC AS Id, NumeroDeRegistro, CorreoElectronico, Password");
        }

        /// <summary>
        /// Registros patronales que el usuario, su grupo o su puesto tienen permitidos
        /// (PermisosNavegadorInfonavit con Permiso = 1).
        /// </summary>
        public DataTable getSimpleHelpTableByIds(int idUsuario, int idGrupo, int idPuesto)
        {
            // Only the table name of the permissions book is needed here, so a throwaway
            // CLS_Book_DAL supplies it.
            string permisos = new CLS_Book_DAL("PermisosNavegadorInfonavit").HeaderTableName;
            // If either book has no header table the query cannot be built, so the method returns
            // null rather than an empty table.
            if (string.IsNullOrEmpty(DAL.HeaderTableName) || string.IsNullOrEmpty(permisos)) return null;
            // A permission row counts only when Permiso = 1 and one of the three ids matches; an
            // id of 0 or less turns its own clause off. For example, idUsuario 5, idGrupo 0 and
            // idPuesto 3 accept rows with idUsuario = 5 or idPuesto = 3 and ignore groups. Results
            // are ordered by NUM_DOC.
            return SqlHelper.ExecuteDatatable(string.Format("SELECT NUM_DOC AS Id, NumeroDeRegistro, CorreoElectronico FROM {0} WHERE NUM_DOC > 0 AND NUM_DOC IN " +
                "(SELECT idNumRegPatronal FROM {1} WHERE NUM_DOC > 0 AND Permiso = 1 AND (({2} > 0 AND idUsuario = {2}) OR ({3} > 0 AND idGrupo = {3}) OR ({4} > 0 AND idPuesto = {4}))) ORDER BY NUM_DOC;",
                DAL.HeaderTableName, permisos, idUsuario, idGrupo, idPuesto), DAL.ConnectionString);
        }
    }
}
