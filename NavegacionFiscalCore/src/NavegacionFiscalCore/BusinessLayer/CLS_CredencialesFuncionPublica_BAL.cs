/*
 * Reads and writes the credentials kept in the CredencialesFuncionPublica book through one
 * CLS_Book_DAL bound to that book. Reads come back from GetTable as DataTables and are mapped row
 * by row into CLS_CredencialesFuncionPublica_Info. Save sends the three text columns back with the
 * entity Id, and Delete matches on RFC and homoclave together.
 */
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Credenciales de FUNCIÓN PÚBLICA (libro CredencialesFuncionPublica): RFC, homoclave y
    /// contraseña ya cifrada.
    /// </summary>
    public class CLS_CredencialesFuncionPublica_BAL
    {
        public const string BookName = "CredencialesFuncionPublica";
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        /// <summary>
        /// El primer registro vivo, o null si no hay ninguno.
        /// </summary>
        public CLS_CredencialesFuncionPublica_Info GetConfiguracionGeneral()
        {
            DataTable dt = DAL.GetTable("*");
            // Takes row 0 of the whole table, so with several records the one returned depends on
            // the order GetTable gives them.
            return dt != null && dt.Rows.Count > 0 ? GetEntityObject(dt.Rows[0]) : null;
        }

        public CLS_CredencialesFuncionPublica_Info GetEntityObject(int Id)
        {
            DataRow row = DAL.GetRow(Id);
            return row == null ? null : GetEntityObject(row);
        }

        /// <summary>
        /// NUM_DOC must hold a number, because Convert.ToInt32 throws on DBNull. The text columns
        /// come back as empty strings when null, because DBNull.ToString() returns an empty string.
        /// </summary>
        private CLS_CredencialesFuncionPublica_Info GetEntityObject(DataRow row)
        {
            CLS_CredencialesFuncionPublica_Info info = new CLS_CredencialesFuncionPublica_Info();
            info.Id = Convert.ToInt32(row["NUM_DOC"]);
            info.RFC = row["RFC"].ToString();
            info.Homoclave = row["Homoclave"].ToString();
            info.Password = row["Password"].ToString();
            return info;
        }

        public int Save(CLS_CredencialesFuncionPublica_Info info)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues("RFC", info.RFC, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("Homoclave", info.Homoclave, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("Password", info.Password, ModEnums.FieldType.TEXT));
            // The Id tells CLS_Book_DAL.Save which record to write;
            // CLS_URLPermitida_IMSS_DAL.Insert passes 0 to create one.
            return DAL.Save(info.Id, valores, null);
        }

        public int Delete(string RFC, string Homoclave)
        {
            // Both values must match exactly and case-sensitively; a null column reads as an empty
            // string, so it matches an empty argument.
            return DAL.Delete(row => row["RFC"].ToString() == RFC && row["Homoclave"].ToString() == Homoclave);
        }

        public DataTable GetCredFuncionPublica()
        {
            return DAL.GetTable("RFC, Homoclave, Password");
        }

        public DataTable getSimpleHelpTable()
        {
            // Renames NUM_DOC to Id and leaves Password out of the lookup list.
            return DAL.GetTable("NUM_DOC AS Id, RFC, Homoclave");
        }
    }
}
