using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Credenciales de SIPREDI (libro CredencialesSIPREDI); la contraseña llega ya cifrada.
    /// </summary>
    public class CLS_CredencialesSIPREDI_BAL
    {
        public const string BookName = "CredencialesSIPREDI";
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        /// <summary>
        /// El primer registro vivo, o null si no hay ninguno.
        /// </summary>
        public CLS_CredencialesSIPREDI_info GetConfiguracionGeneral()
        {
            DataTable dt = DAL.GetTable("*");
            return dt != null && dt.Rows.Count > 0 ? GetEntityObject(dt.Rows[0]) : null;
        }

        public CLS_CredencialesSIPREDI_info GetEntityObject(int Id)
        {
            DataRow row = DAL.GetRow(Id);
            return row == null ? null : GetEntityObject(row);
        }

        private CLS_CredencialesSIPREDI_info GetEntityObject(DataRow row)
        {
            CLS_CredencialesSIPREDI_info info = new CLS_CredencialesSIPREDI_info();
            info.Id = Convert.ToInt32(row["NUM_DOC"]);
            info.User = row["User"].ToString();
            info.Password = row["Password"].ToString();
            if (row["TipoLoginIMSS"] != DBNull.Value) info.TipoLoginIMSS = Convert.ToInt32(row["TipoLoginIMSS"]);
            return info;
        }

        public int Save(CLS_CredencialesSIPREDI_info info)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues("User", info.User, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("Password", info.Password, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("TipoLoginIMSS", info.TipoLoginIMSS.ToString(), ModEnums.FieldType.NumericInteger));
            return DAL.Save(info.Id, valores, null);
        }

        public int Delete(string User)
        {
            return DAL.Delete(row => row["User"].ToString() == User);
        }

        public DataTable getCredSIPREDI()
        {
            return DAL.GetTable("[User], Password");
        }

        public DataTable getSimpleHelpTable()
        {
            return DAL.GetTable("NUM_DOC AS Id, [User]");
        }
    }
}
