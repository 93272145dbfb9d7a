/*
 * Pairs a Cve_Doc key with a Documento string, with a name string for each property; the "Cve_Doc"
 * name string also appears in CLS_EnvioDocumentosSAT_Info.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    // Documentos del SAT
    public class CLS_Documentos_SATInfo
    {
        public int Id { get; set; }
        public string Cve_Doc { get; set; }
        public string Documento { get; set; }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string Cve_Doc = "Cve_Doc";
            public const string Documento = "Documento";
        }
    }
}
