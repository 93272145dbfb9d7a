/*
 * Generic base for portal credentials stored as user, password and login type. Each derived class
 * passes its book name to the constructor, which binds the single CLS_Book_DAL that every method
 * uses. TInfo must implement ICredencialUsuario_Info and have a parameterless constructor so that
 * GetEntityObject can create and fill it.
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
    /// Credenciales de usuario y contraseña de un portal (SIPREDI, PROCURA, PEMEX), cada portal en
    /// su libro; la contraseña llega ya cifrada.
    /// </summary>
    public abstract class CLS_CredencialesUsuario_BAL<TInfo> where TInfo : class, ICredencialUsuario_Info, new()
    {
        private readonly CLS_Book_DAL DAL;

        protected CLS_CredencialesUsuario_BAL(string bookName)
        {
            DAL = new CLS_Book_DAL(bookName);
        }

        /// <summary>
        /// El primer registro vivo, o null si no hay ninguno.
        /// </summary>
        public TInfo GetConfiguracionGeneral()
        {
            DataTable dt = DAL.GetTable("*");
            return dt != null && dt.Rows.Count > 0 ? GetEntityObject(dt.Rows[0]) : null;
        }

        public TInfo GetEntityObject(int Id)
        {
            DataRow row = DAL.GetRow(Id);
            return row == null ? null : GetEntityObject(row);
        }

        private TInfo GetEntityObject(DataRow row)
        {
            TInfo info = new TInfo();
            info.Id = Convert.ToInt32(row["NUM_DOC"]);
            info.User = row["User"].ToString();
            info.Password = row["Password"].ToString();
            // A null TipoLoginIMSS leaves the property at whatever TInfo's constructor set.
            if (row["TipoLoginIMSS"] != DBNull.Value) info.TipoLoginIMSS = Convert.ToInt32(row["TipoLoginIMSS"]);
            return info;
        }

        public int Save(TInfo info)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues("User", info.User, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("Password", info.Password, ModEnums.FieldType.TEXT));
            // The login type is written as the text of the number, with the NumericInteger type.
            valores.Add(new CLS_FieldValues("TipoLoginIMSS", info.TipoLoginIMSS.ToString(), ModEnums.FieldType.NumericInteger));
            return DAL.Save(info.Id, valores, null);
        }

        public int Delete(string User)
        {
            // Matches on User alone, with an exact, case-sensitive comparison.
            return DAL.Delete(row => row["User"].ToString() == User);
        }

        /// <summary>
        /// Only derived classes can call this; it returns User and Password without NUM_DOC.
        /// </summary>
        protected DataTable GetCred()
        {
            // User is bracketed so the SQL does not read it as a keyword; getSimpleHelpTable does
            // the same.
            return DAL.GetTable("[User], Password");
        }

        public DataTable getSimpleHelpTable()
        {
            return DAL.GetTable("NUM_DOC AS Id, [User]");
        }
    }
}
