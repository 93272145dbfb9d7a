using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Configuración general (libro ConfiguracionGeneral, un solo registro): la contraseña del SAT
    /// que leen los navegadores del SAT, SISCON y VUCEM.
    /// </summary>
    public class CLS_GeneralConfig_BAL
    {
        public const string BookName = "ConfiguracionGeneral";
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        /// <summary>
        /// El registro de configuración, o null si aún no se ha guardado.
        /// </summary>
        public CLS_GeneralConfig_Info GetGeneralConfigInfo()
        {
            DataTable dt = DAL.GetTable("*");
            if (dt == null || dt.Rows.Count == 0) return null;
            CLS_GeneralConfig_Info info = new CLS_GeneralConfig_Info();
            info.Id = Convert.ToInt32(dt.Rows[0][CLS_GeneralConfig_Info.FieldNames.Id]);
            info.ContrasenaSAT = dt.Rows[0][CLS_GeneralConfig_Info.FieldNames.ContrasenaSAT].ToString();
            return info;
        }

        public int Save(CLS_GeneralConfig_Info info)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues(CLS_GeneralConfig_Info.FieldNames.ContrasenaSAT, info.ContrasenaSAT, ModEnums.FieldType.TEXT));
            return DAL.Save(info.Id, valores, null);
        }
    }
}
