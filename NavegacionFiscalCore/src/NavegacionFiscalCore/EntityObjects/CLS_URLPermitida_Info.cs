/*
 * Same shape as the IMSS URL entry, plus URL_FINAL and Seccion, and a Detalles list of
 * CLS_URLPermitidasDET_Info pages.
 */
using System.Collections.Generic;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_URLPermitida_Info
    {
        public int Id { get; set; }
        public string ACTIVIDAD { get; set; }
        public string URL_PRINCIPAL { get; set; }
        public string URL_FINAL { get; set; }
        public string URL_CIEC { get; set; }
        public string URL_FIEL { get; set; }
        public string Seccion { get; set; }
        public List<CLS_URLPermitidasDET_Info> Detalles { get; set; }
    }
}
