using NavegacionFiscalCore.DataLayer;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Lista de páginas permitidas (libro URLPermitidas).
    /// </summary>
    public class CLS_URLPermitida_BAL
    {
        CLS_URLPermitida_DAL URLDAL = new CLS_URLPermitida_DAL();

        /// <summary>
        /// Liga cada permiso (PermisosNavegador) con la página permitida de la misma URL principal.
        /// </summary>
        public void UpdateURL() { URLDAL.UpdateURL(); }
    }
}
