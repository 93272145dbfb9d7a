/*
 * Stores and checks the SAT e.firma held in the Aud_FielTemporal book. GetFIELInfo maps the first
 * row into CLS_FielTemporalInfo, and Fecha turns null or empty dates into DateTime.MinValue. Save
 * writes every column back, with dates as fixed-format text. GetFIELInfoByTempFile works on files
 * before they are saved: it opens the certificate, has CLS_Opensslkey check the key against it,
 * and returns the validity dates for a later Save.
 */
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// e.firma del SAT (libro Aud_FielTemporal); el .cer y el .key van como archivos adjuntos del
    /// registro (campos RutaCertificado y RutaKey).
    /// </summary>
    public class CLS_FielTemporal_BAL
    {
        public const string BookName = "Aud_FielTemporal";
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        /// <summary>
        /// La e.firma guardada (el primer registro vivo), o null si no hay.
        /// </summary>
        public CLS_FielTemporalInfo GetFIELInfo()
        {
            DataTable dt = GetData();
            if (dt == null || dt.Rows.Count == 0) return null;
            DataRow row = dt.Rows[0];
            CLS_FielTemporalInfo info = new CLS_FielTemporalInfo();
            info.Id = Convert.ToInt32(row["NUM_DOC"]);
            info.RutaCertificado = row["RutaCertificado"].ToString();
            info.RutaKey = row["RutaKey"].ToString();
            info.ClavePrivada = row["ClavePrivada"].ToString();
            info.RFC = row["RFC"].ToString();
            info.ValidoDe = Fecha(row["ValidoDe"]);
            info.ValidoHasta = Fecha(row["ValidoHasta"]);
            // A null Notificar reads as false; any other stored value must be accepted by
            // Convert.ToBoolean.
            info.Notificar = row["Notificar"] != DBNull.Value && Convert.ToBoolean(row["Notificar"]);
            info.Certificado = row["Certificado"].ToString();
            info.User = row["User"].ToString();
            info.Contrasena = row["Contrasena"].ToString();
            return info;
        }

        public DataTable GetData()
        {
            return DAL.GetTable("*");
        }

        /// <summary>
        /// Lee la vigencia del certificado (.cer) que se va a cargar en el expediente ExpId; falla si la
        /// llave (.key) no abre con Password o no es la del certificado.
        /// </summary>
        public CLS_FielTemporalInfo GetFIELInfoByTempFile(int ExpId, string RutaCertificado, string RutaKey, string Password)
        {
            // Reads the whole .cer into memory; a missing file, or bytes that are not a
            // certificate, throw here before the key is looked at.
            X509Certificate2 certificado = new X509Certificate2(File.ReadAllBytes(RutaCertificado));
            // Runs after the certificate loads, because the key is checked against that
            // certificate.
            new Classes.CLS_Opensslkey().ValidateKey(certificado, RutaKey, Password);
            CLS_FielTemporalInfo info = new CLS_FielTemporalInfo();
            // Only Id, both paths and the two dates are set. RFC, the password and the other
            // fields stay at their defaults for the caller to fill before Save.
            info.Id = ExpId;
            info.RutaCertificado = RutaCertificado;
            info.RutaKey = RutaKey;
            // NotBefore and NotAfter come back in local time, as X509Certificate2 reports them.
            info.ValidoDe = certificado.NotBefore;
            info.ValidoHasta = certificado.NotAfter;
            return info;
        }

        public int Save(CLS_FielTemporalInfo info)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues("RutaCertificado", info.RutaCertificado, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("RutaKey", info.RutaKey, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("ClavePrivada", info.ClavePrivada, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("RFC", info.RFC, ModEnums.FieldType.TEXT));
            // Dates go as text in yyyy-MM-dd HH:mm:ss format, so an unset DateTime.MinValue is
            // saved as 0001-01-01 00:00:00.
            valores.Add(new CLS_FieldValues("ValidoDe", info.ValidoDe.ToString("yyyy-MM-dd HH:mm:ss"), ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("ValidoHasta", info.ValidoHasta.ToString("yyyy-MM-dd HH:mm:ss"), ModEnums.FieldType.TEXT));
            // bool.ToString() gives True or False for the BOOL field.
            valores.Add(new CLS_FieldValues("Notificar", info.Notificar.ToString(), ModEnums.FieldType.BOOL));
            valores.Add(new CLS_FieldValues("Certificado", info.Certificado, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("User", info.User, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("Contrasena", info.Contrasena, ModEnums.FieldType.TEXT));
            return DAL.Save(info.Id, valores, null);
        }

        internal static DateTime Fecha(object valor)
        {
            // DBNull or an empty string maps to DateTime.MinValue instead of throwing; any other
            // value must parse as a date.
            return valor == DBNull.Value || string.IsNullOrEmpty(valor.ToString()) ? DateTime.MinValue : Convert.ToDateTime(valor);
        }
    }
}
