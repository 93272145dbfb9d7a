using System;

namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Like CLS_FielTemporalInfo, for the portals: Tipo names the portal (COFEPRIS, IMSS) and
    /// TipoCer the kind of upload.
    /// </summary>
    public class CLS_FielTemporal_Navegador_Info
    {
        public int Id { get; set; }
        public string RutaCertificado { get; set; }
        public string RutaKey { get; set; }
        public string ClavePrivada { get; set; }
        public string RFC { get; set; }
        public DateTime ValidoDe { get; set; }
        public DateTime ValidoHasta { get; set; }
        public string User { get; set; }
        public string Tipo { get; set; }
        public int TipoCer { get; set; }
    }
}
