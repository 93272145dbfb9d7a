using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NASA.CONSOFT.CoreFoundation.eBook.BusinessLayer;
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
    /// e.firma o .pfx por portal (libro FielTemporal_Navegador); Tipo es el portal (COFEPRIS, IMSS).
    /// </summary>
    public class CLS_FielTemporal_Navegador_BAL
    {
        public const string BookName = "FielTemporal_Navegador";
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        /// <summary>
        /// El folio que tomará el siguiente registro; los archivos se adjuntan a él antes de guardar.
        /// </summary>
        public int GetNexId()
        {
            return new CLS_Book { ConnectionString = DAL.ConnectionString }.GetBook(BookName).ActualFolio;
        }

        /// <summary>
        /// Los registros vivos del portal indicado.
        /// </summary>
        public DataTable GetData(string Tipo)
        {
            DataTable dt = DAL.GetTable("*");
            if (dt == null) return null;
            DataTable res = dt.Clone();
            foreach (DataRow row in dt.Rows)
                if (row["Tipo"].ToString() == Tipo) res.ImportRow(row);
            return res;
        }

        /// <summary>
        /// El primer registro del portal indicado, o null si no hay.
        /// </summary>
        public CLS_FielTemporal_Navegador_Info GetFIELInfo(string Tipo)
        {
            DataTable dt = GetData(Tipo);
            if (dt == null || dt.Rows.Count == 0) return null;
            DataRow row = dt.Rows[0];
            CLS_FielTemporal_Navegador_Info info = new CLS_FielTemporal_Navegador_Info();
            info.Id = Convert.ToInt32(row["NUM_DOC"]);
            info.RutaCertificado = row["RutaCertificado"].ToString();
            info.RutaKey = row["RutaKey"].ToString();
            info.ClavePrivada = row["ClavePrivada"].ToString();
            info.RFC = row["RFC"].ToString();
            info.ValidoDe = CLS_FielTemporal_BAL.Fecha(row["ValidoDe"]);
            info.ValidoHasta = CLS_FielTemporal_BAL.Fecha(row["ValidoHasta"]);
            info.User = row["User"].ToString();
            info.Tipo = Tipo;
            if (row["TipoCer"] != DBNull.Value) info.TipoCer = Convert.ToInt32(row["TipoCer"]);
            return info;
        }

        /// <summary>
        /// Lee la vigencia del certificado (.cer) que se va a cargar en el expediente ExpId; falla si la
        /// llave (.key) no abre con Password o no es la del certificado.
        /// </summary>
        public CLS_FielTemporal_Navegador_Info GetFIELInfoByTempFile(int ExpId, string RutaCertificado, string RutaKey, string Password, string Tipo)
        {
            X509Certificate2 certificado = new X509Certificate2(File.ReadAllBytes(RutaCertificado));
            new Classes.CLS_Opensslkey().ValidateKey(certificado, RutaKey, Password);
            CLS_FielTemporal_Navegador_Info info = new CLS_FielTemporal_Navegador_Info();
            info.Id = ExpId;
            info.RutaCertificado = RutaCertificado;
            info.RutaKey = RutaKey;
            info.Tipo = Tipo;
            info.ValidoDe = certificado.NotBefore;
            info.ValidoHasta = certificado.NotAfter;
            return info;
        }

        public int Save(CLS_FielTemporal_Navegador_Info info)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues("RutaCertificado", info.RutaCertificado, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("RutaKey", info.RutaKey, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("ClavePrivada", info.ClavePrivada, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("RFC", info.RFC, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("ValidoDe", info.ValidoDe.ToString("yyyy-MM-dd HH:mm:ss"), ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("ValidoHasta", info.ValidoHasta.ToString("yyyy-MM-dd HH:mm:ss"), ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("User", info.User, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("Tipo", info.Tipo, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("TipoCer", info.TipoCer.ToString(), ModEnums.FieldType.NumericInteger));
            return DAL.Save(info.Id, valores, null);
        }
    }
}
