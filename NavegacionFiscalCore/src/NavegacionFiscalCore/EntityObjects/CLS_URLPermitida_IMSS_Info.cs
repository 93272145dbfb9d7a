/*
 * Carries one row of the URLPermitidasIMSS book as mapped by CLS_URLPermitida_IMSS_DAL, with
 * NUM_DOC in Id.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_URLPermitida_IMSS_Info
    {
        public int Id { get; set; }
        public string ACTIVIDAD { get; set; }
        public string URL_PRINCIPAL { get; set; }
        public string URL_CIEC { get; set; }
        public string URL_FIEL { get; set; }
    }
}
