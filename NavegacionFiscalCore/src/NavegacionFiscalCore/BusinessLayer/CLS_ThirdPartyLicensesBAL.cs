/*
 * Looks up and stores third-party component licenses in the ThirdPartyLicenses book, found by
 * article name and version. GetEntityObject scans the whole table for the first row holding both
 * values and maps it, and Fecha turns null or empty dates into DateTime.MinValue. Save writes all
 * columns back, with dates as fixed-format text.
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
    /// Licencias de componentes de terceros guardadas localmente (libro ThirdPartyLicenses).
    /// </summary>
    public class CLS_ThirdPartyLicensesBAL
    {
        public const string BookName = "ThirdPartyLicenses";
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        /// <summary>
        /// La licencia del artículo y versión indicados, o null si no hay.
        /// </summary>
        public CLS_ThirdPartyLicensesInfo GetEntityObject(string articulo, string version)
        {
            // Reads the full table, because the match is done in code and not in the query.
            DataTable dt = DAL.GetTable("*");
            if (dt == null) return null;
            foreach (DataRow row in dt.Rows)
            {
                // Both columns must equal the arguments exactly and case-sensitively; the first
                // matching row wins and later rows are never read.
                if (row["ARTICULO"].ToString() != articulo || row["VERSION"].ToString() != version) continue;
                CLS_ThirdPartyLicensesInfo info = new CLS_ThirdPartyLicensesInfo();
                info.Id = Convert.ToInt32(row["NUM_DOC"]);
                // The arguments can stand in for the row's values, because the check above proved
                // them equal.
                info.ARTICULO = articulo;
                info.VERSION = version;
                info.NUM_ORDEN = row["NUM_ORDEN"].ToString();
                info.LICENCIA = row["LICENCIA"].ToString();
                info._USUARIO = row["_USUARIO"].ToString();
                info._CONTRASENIA = row["_CONTRASENIA"].ToString();
                info.FHA_INICIOVIGENCIA = Fecha(row["FHA_INICIOVIGENCIA"]);
                info.FHA_FINVIGENCIA = Fecha(row["FHA_FINVIGENCIA"]);
                info.FHA_PEDIDO = Fecha(row["FHA_PEDIDO"]);
                info.FHA_VERIFICACION = Fecha(row["FHA_VERIFICACION"]);
                return info;
            }
            return null;
        }

        public int Save(CLS_ThirdPartyLicensesInfo info)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues("ARTICULO", info.ARTICULO, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("VERSION", info.VERSION, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("NUM_ORDEN", info.NUM_ORDEN, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("LICENCIA", info.LICENCIA, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("_USUARIO", info._USUARIO, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("_CONTRASENIA", info._CONTRASENIA, ModEnums.FieldType.TEXT));
            // Dates go as yyyy-MM-dd HH:mm:ss text; an unset DateTime.MinValue becomes 0001-01-01
            // 00:00:00.
            valores.Add(new CLS_FieldValues("FHA_INICIOVIGENCIA", info.FHA_INICIOVIGENCIA.ToString("yyyy-MM-dd HH:mm:ss"), ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("FHA_FINVIGENCIA", info.FHA_FINVIGENCIA.ToString("yyyy-MM-dd HH:mm:ss"), ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("FHA_PEDIDO", info.FHA_PEDIDO.ToString("yyyy-MM-dd HH:mm:ss"), ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("FHA_VERIFICACION", info.FHA_VERIFICACION.ToString("yyyy-MM-dd HH:mm:ss"), ModEnums.FieldType.TEXT));
            return DAL.Save(info.Id, valores, null);
        }

        /// <summary>
        /// Same conversion as CLS_FielTemporal_BAL.Fecha: DBNull or empty text become
        /// DateTime.MinValue, and anything else must parse as a date.
        /// </summary>
        private static DateTime Fecha(object valor)
        {
            return valor == DBNull.Value || string.IsNullOrEmpty(valor.ToString()) ? DateTime.MinValue : Convert.ToDateTime(valor);
        }
    }
}
