/*
 * Reads and writes e-mail templates for SAT documents in the Template_Email_DocumentSAT book,
 * which holds a header row per template and detail rows for its recipients. Reading maps the
 * header and then loads its details through DAL.GetDetalle into
 * CLS_Template_Email_DocumentSAT_DETInfo items. Save flattens both levels into field lists and
 * hands them to CLS_Book_DAL.Save in one call.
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
    /// Plantillas de correo de los documentos del SAT (libro Template_Email_DocumentSAT): el
    /// encabezado lleva documento, estatus y asunto; el detalle, los destinatarios.
    /// </summary>
    public class CLS_Template_Email_DocumentSAT_BAL
    {
        public const string BookName = "Template_Email_DocumentSAT";
        private readonly CLS_Book_DAL DAL = new CLS_Book_DAL(BookName);

        public CLS_Template_Email_DocumentSAT_Info GetEntityObject(int Id)
        {
            DataRow row = DAL.GetRow(Id);
            return row == null ? null : GetEntityObject(row);
        }

        /// <summary>
        /// Las plantillas del documento indicado (p. ej. "Opinion de Cumplimiento de obligaciones Fiscales").
        /// </summary>
        public List<CLS_Template_Email_DocumentSAT_Info> GetEntityObject(string Documento)
        {
            List<CLS_Template_Email_DocumentSAT_Info> res = new List<CLS_Template_Email_DocumentSAT_Info>();
            // Loads every template and filters in memory with an exact, case-sensitive comparison.
            // Each match then costs one more detail query inside GetEntityObject(DataRow).
            DataTable dt = DAL.GetTable("*");
            if (dt != null)
                foreach (DataRow row in dt.Rows)
                    if (row["Documento"].ToString() == Documento) res.Add(GetEntityObject(row));
            // Returns an empty list, never null, when nothing matches or the table is missing.
            return res;
        }

        /// <summary>
        /// Lista de plantillas: NUM_DOC, Documento, Estatus, Asunto.
        /// </summary>
        public DataTable GetEntityObjectTable()
        {
            // Header columns only; recipients are not included.
            return DAL.GetTable("NUM_DOC, Documento, Estatus, Asunto");
        }

        private CLS_Template_Email_DocumentSAT_Info GetEntityObject(DataRow row)
        {
            CLS_Template_Email_DocumentSAT_Info info = new CLS_Template_Email_DocumentSAT_Info();
            info.Id = Convert.ToInt32(row["NUM_DOC"]);
            info.Documento = row["Documento"].ToString();
            info.Estatus = row["Estatus"].ToString();
            info.Asunto = row["Asunto"].ToString();
            // Detalles is always a list; it stays empty when the template has no recipients or
            // GetDetalle returns null.
            info.Detalles = new List<CLS_Template_Email_DocumentSAT_DETInfo>();
            // Details are fetched by the header's NUM_DOC, so this must run after Id is set.
            DataTable dt = DAL.GetDetalle(info.Id);
            if (dt != null)
                foreach (DataRow det in dt.Rows)
                {
                    CLS_Template_Email_DocumentSAT_DETInfo destinatario = new CLS_Template_Email_DocumentSAT_DETInfo();
                    destinatario.Nombre = det["Nombre"].ToString();
                    destinatario.Correo = det["Correo"].ToString();
                    destinatario.Tipo = det["Tipo"].ToString();
                    // A null CCO reads as false.
                    destinatario.CCO = det["CCO"] != DBNull.Value && Convert.ToBoolean(det["CCO"]);
                    destinatario.UsuarioEnvio = det["UsuarioEnvio"].ToString();
                    info.Detalles.Add(destinatario);
                }
            return info;
        }

        /// <summary>
        /// Guarda el encabezado con todos sus destinatarios (reemplazan a los guardados); devuelve el Id.
        /// </summary>
        public int Save(CLS_Template_Email_DocumentSAT_Info info)
        {
            List<CLS_FieldValues> valores = new List<CLS_FieldValues>();
            valores.Add(new CLS_FieldValues("Documento", info.Documento, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("Estatus", info.Estatus, ModEnums.FieldType.TEXT));
            valores.Add(new CLS_FieldValues("Asunto", info.Asunto, ModEnums.FieldType.TEXT));
            // One field list per recipient, in the order of info.Detalles.
            List<List<CLS_FieldValues>> detalles = new List<List<CLS_FieldValues>>();
            // A null Detalles sends an empty detail list rather than null.
            if (info.Detalles != null)
                foreach (CLS_Template_Email_DocumentSAT_DETInfo destinatario in info.Detalles)
                {
                    List<CLS_FieldValues> det = new List<CLS_FieldValues>();
                    det.Add(new CLS_FieldValues("Nombre", destinatario.Nombre, ModEnums.FieldType.TEXT));
                    det.Add(new CLS_FieldValues("Correo", destinatario.Correo, ModEnums.FieldType.TEXT));
                    det.Add(new CLS_FieldValues("Tipo", destinatario.Tipo, ModEnums.FieldType.TEXT));
                    // CCO goes as True or False text with the BOOL type.
                    det.Add(new CLS_FieldValues("CCO", destinatario.CCO.ToString(), ModEnums.FieldType.BOOL));
                    det.Add(new CLS_FieldValues("UsuarioEnvio", destinatario.UsuarioEnvio, ModEnums.FieldType.TEXT));
                    detalles.Add(det);
                }
            // Header and details are written in a single call, keyed by the template's Id.
            return DAL.Save(info.Id, valores, detalles);
        }
    }
}
