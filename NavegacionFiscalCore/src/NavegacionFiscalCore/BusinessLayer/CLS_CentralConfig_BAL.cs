using System;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Cliente del servicio de configuración central del fabricante. El servicio no está
    /// disponible: toda solicitud es rechazada y no devuelve licencias.
    /// </summary>
    public class CLS_CentralConfig_BAL
    {
        private readonly string Usuario;
        private readonly string Contrasena;

        public CLS_CentralConfig_BAL(string usuario, string contrasena)
        {
            Usuario = usuario;
            Contrasena = contrasena;
        }

        public string GetThirdPartyLicenses(string articulo, string version)
        {
            throw new Exception(string.Format("GetThirdPartyLicenses: el servicio de configuración central rechazó la solicitud de {0} {1}.", articulo, version));
        }
    }
}
