using System.Collections.Generic;

namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// E-mail template of a SAT document: Documento names it, Estatus (POSITIVO/NEGATIVO) picks it
    /// for the Opinión, Detalles are the recipients.
    /// </summary>
    public class CLS_Template_Email_DocumentSAT_Info
    {
        public int Id { get; set; }
        public string Documento { get; set; }
        public string Estatus { get; set; }
        public string Asunto { get; set; }
        public List<CLS_Template_Email_DocumentSAT_DETInfo> Detalles { get; set; }
    }
}
