/*
 * Data access for the URLPermitidasIMSS book, where each record ties an activity to its principal,
 * CIEC and FIEL URLs. Every read starts from GetEntityObjectTable, which selects those five
 * columns. Lists are built by mapping each row, and lookups by URL or activity filter that result
 * in memory. Insert and Update share GetValores and differ only in the Id passed to
 * CLS_Book_DAL.Save.
 */
using NASA.CONSOFT.CoreFoundation.Common.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Capa de acceso a datos del libro URLPermitidasIMSS (actividades y sus URL principal, CIEC y FIEL).
    /// </summary>
    public class CLS_URLPermitida_IMSS_DAL
    {
        public const string BookName = "URLPermitidasIMSS";
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        public CLS_URLPermitida_IMSS_DAL() { }

        public CLS_URLPermitida_IMSS_DAL(string connectionString)
        {
            // A null or empty connection string keeps the one the book DAL already has.
            if (!string.IsNullOrEmpty(connectionString)) DAL.ConnectionString = connectionString;
        }

        /// <summary>
        /// Passing 0 as the Id is how this class asks CLS_Book_DAL.Save for a new record.
        /// </summary>
        public int Insert(CLS_URLPermitida_IMSS_Info info) { return DAL.Save(0, GetValores(info), null); }

        public int Update(CLS_URLPermitida_IMSS_Info info) { return DAL.Save(info.Id, GetValores(info), null); }

        public int Delete(int Id) { return DAL.Delete(Id); }

        public CLS_URLPermitida_IMSS_Info GetEntityObject(int Id)
        {
            DataRow row = DAL.GetRow(Id);
            return row == null ? null : GetEntityObject(row);
        }

        /// <summary>
        /// El primer registro, o null si el libro está vacío.
        /// </summary>
        public CLS_URLPermitida_IMSS_Info GetEntityObject()
        {
            List<CLS_URLPermitida_IMSS_Info> lista = GetEntityObjects();
            // Reads and maps every row only to take the first.
            return lista.Count > 0 ? lista[0] : null;
        }

        public List<CLS_URLPermitida_IMSS_Info> GetEntityObjectUrl(string url_principal)
        {
            // Exact, case-sensitive match on URL_PRINCIPAL; returns an empty list when nothing
            // matches.
            return GetEntityObjects().FindAll(x => x.URL_PRINCIPAL == url_principal);
        }

        public DataTable GetEntityObject(string actividad)
        {
            DataTable dt = GetEntityObjectTable();
            if (dt == null) return null;
            // Clone copies only the columns, so ImportRow can copy matching rows into a table with
            // the same schema. No match gives an empty table, and a missing source table gives
            // null.
            DataTable res = dt.Clone();
            foreach (DataRow row in dt.Rows)
                if (row["ACTIVIDAD"].ToString() == actividad) res.ImportRow(row);
            return res;
        }

        public List<CLS_URLPermitida_IMSS_Info> GetEntityObjects()
        {
            List<CLS_URLPermitida_IMSS_Info> lista = new List<CLS_URLPermitida_IMSS_Info>();
            DataTable dt = GetEntityObjectTable();
            if (dt != null)
                foreach (DataRow row in dt.Rows) lista.Add(GetEntityObject(row));
            return lista;
        }

        public DataTable GetEntityObjectTable()
        {
            return DAL.GetTable("NUM_DOC, ACTIVIDAD, URL_PRINCIPAL, URL_CIEC, URL_FIEL");
        }

        private CLS_URLPermitida_IMSS_Info GetEntityObject(DataRow row)
        {
            CLS_URLPermitida_IMSS_Info info = new CLS_URLPermitida_IMSS_Info();
            info.Id = Convert.ToInt32(row["NUM_DOC"]);
            info.ACTIVIDAD = row["ACTIVIDAD"].ToString();
            info.URL_PRINCIPAL = row["URL_PRINCIPAL"].ToString();
            info.URL_CIEC = row["URL_CIEC"].ToString();
            info.URL_FIEL = row["URL_FIEL"].ToString();
            return info;
        }

        /// <summary>
        /// No field type is given here, so each CLS_FieldValues gets whatever its two-argument
        /// constructor sets.
        /// </summary>
        private static List<CLS_FieldValues> GetValores(CLS_URLPermitida_IMSS_Info info)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues("ACTIVIDAD", info.ACTIVIDAD));
            valores.Add(new CLS_FieldValues("URL_PRINCIPAL", info.URL_PRINCIPAL));
            valores.Add(new CLS_FieldValues("URL_CIEC", info.URL_CIEC));
            valores.Add(new CLS_FieldValues("URL_FIEL", info.URL_FIEL));
            return valores;
        }
    }
}
